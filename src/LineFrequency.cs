/*
 * Defines the XXLFQ command, which sets the power-line frequency. The chosen frequency is kept in
 * one field, copied by Clone, and written into the command text by Compose as a single numeric
 * parameter.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics", ElementName = "XxLfq")]
    public class LineFrequency
        : AsciiCommand
    {
        [XmlType(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics.XxLfq")]
        public enum Frequencies { F50Hz = 50, F60Hz = 60 }

        private Frequencies frequency;

        public LineFrequency()
            : base()
        {
            // A new command asks for 50 Hz unless Frequency is set before the command is composed.
            this.frequency = Frequencies.F50Hz;
        }

        protected LineFrequency(LineFrequency x)
            : base(x)
        {
            this.frequency = x.frequency;
        }

        public Frequencies  Frequency { get { return this.frequency; } set { this.frequency = value; } }

        public object   Clone() { return new LineFrequency(this); }
        protected override string Mnemonic { get { return "XXLFQ"; } }

        /// <summary>
        /// The cast sends the enum's integer value, so F60Hz is written as 60 and not as its name.
        /// </summary>
        protected override string   Compose() { return base.Assemble(new VolatileCommandParameter((int)this.frequency)); }
    }
}
