/*
 * Represents the ST command with a single program number. Whenever a number is supplied it goes
 * through the system-area Clip of ProgramMemoryTraits, and Compose emits it as a
 * VolatileCommandParameter.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class St : AsciiCommand, ICommand
    {
        private int number;
        
        /// <summary>
        /// Defaults to the lowest program number in the system area.
        /// </summary>
        public St() : this(ProgramMemoryTraits.ProgramNumber.SystemArea.MinValue)
        {
        }
        
        public St(int number)
        {
            this.number = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(number);
        }
        
        /// <summary>
        /// The parameter list goes to the base class; the number starts at MinValue instead of
        /// being read from the list.
        /// </summary>
        public St(ParameterList paramList) : base(paramList)
        {
            this.number = ProgramMemoryTraits.ProgramNumber.SystemArea.MinValue;
        }

        protected St(St x) : base(x)
        {
            this.number = x.number;
        }

        public int Number
        {
            get
            {
                return this.number;
            }

            set
            {
                // Applies the same Clip as the constructor, so assigning a number and constructing
                // with it give the same result.
                this.number = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(value);
            }
        }

        protected override string Mnemonic
        {
            get
            {
                return "ST";
            }
        }

        public new object Clone()
        {
            return new St(this);
        }

        protected override string Compose()
        {
            return base.Assemble(" ",
                new IAsciiCommandParameter[] {
                    new VolatileCommandParameter(this.number)
                });
        }
    }
}
