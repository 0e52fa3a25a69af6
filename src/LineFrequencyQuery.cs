/*
 * Defines the XXLFQ? query, a parameterless ASCII command that reads back the power-line
 * frequency. The reply is meant to be read with LineFrequencyQueryResponse.Parse.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics", ElementName = "XxLfqQ")]
    public class LineFrequencyQuery
        : AsciiCommand
    {
        public LineFrequencyQuery()
            : base()
        {
        }

        protected LineFrequencyQuery(LineFrequencyQuery x)
            : base(x)
        {
        }

        public object Clone() { return new LineFrequencyQuery(this); }
        /// <summary>
        /// The trailing question mark is part of the mnemonic, so the base sends it unchanged.
        /// </summary>
        protected override string Mnemonic{ get { return "XXLFQ?"; } }
    }
}
