using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// A command object encoding the DIAG query. 
    /// </summary>
    [XmlRoot("DiagQ", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class DiagQ : AsciiCommand, ICloneable
    {

        /// <summary> Enum for this query data item.</summary>
        public enum Items
        {
            Trigger = 1,
            FrontPanelKey = 2,
            HighVoltageLed = 3,
            DigitalIO = 4,
            Beeper = 5,
        }

        private Items item;
        private Switch pause;

        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public DiagQ()
        {
            // The default self-test item is the high-voltage LED, with the pause switch on.
            this.item = Items.HighVoltageLed;
            this.pause = Switch.On;
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected DiagQ(DiagQ x)
            : base(x)
        {
            this.item = x.item;
            this.pause = x.pause;
        }

        /// <summary>
        /// Gets/Sets item.
        /// </summary>
        public Items Item
        {
            get
            {
                return this.item;
            }

            set
            {
                this.item = value;
            }
        }

        /// <summary>
        /// Gets / Sets st.
        /// This is the standard accessor.
        /// Setting a <c>null</c> results in <c>On</c> instead of <c>null</c>. 
        /// </summary>
        [XmlIgnore]
        public Switch Pause
        {
            get
            {
                return this.pause;
            }

            set
            {
                // Null maps to On here, so the default stays the same after a null is assigned.
                this.pause = value == null ? Switch.On : value;
            }
        }

        /// <summary>
        /// Gets / Sets the numeric code of {@link #getSt}.
        /// This is a non-standard accessor for reflection / serialization purpose.
        /// Be sure to use the other accessor for ordinary programming.
        /// Setting 0 results in <c>Off</c> instead of <c>null</c>.
        /// Setting an invalid code results in an {@link #InvalidParameterValueException} exception.
        /// </summary>
        public int PauseCode
        {
            get
            {
                return this.pause.Code;
            }

            set
            {
                // Code 0 goes straight to Switch.Decode, so the On default in the setter above
                // does not apply to this path.
                this.pause = Switch.Decode(value);
            }
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            return new DiagQ(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "DIAG?"; }
        }

        /// <summary>
        /// A possibility of making a Composer instance for this command instance.
        /// </summary>
        /// <returns>a composer instance</returns>
        protected override string Compose()
        {
            return Assemble(
                " ",
                new VolatileCommandParameter((int)this.item),
                this.pause
            );
        }
    }
}
