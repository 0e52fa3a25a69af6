using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// Common parameter class for <c>ERRORCODE</c> parameters.
    /// </summary>
    [XmlRoot("ErrorCode", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class ErrorCode : IntegralAsciiCommandParameter
    {
        /// <summary> No error.</summary>
        public const int NoError = 0;

        /// <summary> Module failed.</summary>
        public const int ModuleFailed = 152;

        /// <summary> Interlock circuit was opened.</summary>
        public const int InterlockOpened = 202;

        /// <summary> Connect command failed.</summary>
        public const int ConnectionFailed = 203;

        /// <summary> Disconnect command failed.</summary>
        public const int DisconnectionFailed = 204;

        /// <summary> Sweep aborted by normal measurement termination requiest.</summary>
        public const int SweepAborted = 227;

        /// <summary> Overvoltage protection was activated.</summary>
        public const int MpSmuOvervoltage = 303;

        /// <summary> Overcurrent protection / clamp was activated.</summary>
        public const int HpSmuOvercurrent = 305;

        /// <summary> Interlock operation failed.</summary>
        public const int InterlockOperationFailed = 310;

        /// <summary> Number search can't find the specified value.</summary>
        public const int SearchAborted = 632;

        /// <summary> SMU Rs switch error. Rs switching failed.</summary>
        public const int SmuRsSwitchFailed = 655;

        /// <summary> SMU Rs switch error. The Rs function is on in the 1-A range.</summary>
        public const int SmuRsOnIn1ARange = 656;

        private int number;
        /// <summary> Constructs an instance with a default value.</summary>
        public ErrorCode()
            : this(NoError)
        {
        }

        /// <summary>
        /// Constructs an instance with a given error code. If zero or a negative number 
        /// is given, an instance of this class will have a non-standard value. In other
        /// words, an instance of this class does NOT presume the enumerations.
        /// </summary>
        /// <param name="number">should be non-negative</param>
        public ErrorCode(int number)
        {
            // Verify currently passes every value through unchanged, so negative numbers are kept
            // as given.
            this.number = Verify(number);
        }

        /// <summary>
        /// number' is a non-standard numerical value of an error code. The standard accessor
        /// is the '<c>Slot</c>' property.</font>
        /// </summary>
        public int Number
        {
            get
            {
                return this.number;
            }

            set
            {
                // Number is also run through Verify on set, so construction and assignment stay
                // consistent.
                this.number = Verify(value);
            }
        }

        /// <summary>
        /// <code>Slot</code> is the slot number corresponding to the 'number' property.
        /// </summary>
        public Slot Slot
        {
            get { return ToSlot(number); }
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override int Value
        {
            // The raw number, not the slot, is what gets written into the command.
            get { return this.number; }
        }

        /// <summary>
        /// An error code should be of non-negative integer.
        /// </summary>
        /// <param name="number"></param>
        /// <returns>a verified <c>number</c></returns>
        private static int Verify(int number)
        {
            return number;
        }

        private static Slot ToSlot(int number)
        {
            // The thousands digit picks the module slot; for example 3050 gives 3, and 305 gives
            // 0.
            int slotNumber = number / 1000;
            foreach (ModuleSlot slot in ModuleSlot.Enumerate())
            {
                if (slot.Number == slotNumber) return slot;
            }
			// in the other cases
            return Slot.MainFrame;
        }
    }
}
