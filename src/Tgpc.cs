/*
 * Models the command with mnemonic "TGPC". Without fields or a Compose override, its behaviour
 * beyond the mnemonic is AsciiCommand's.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tgpc", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tgpc : AsciiCommand
    {
        #region constructors

        public Tgpc()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tgpc(Tgpc x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // The protected copy constructor forwards to AsciiCommand's, so the clone holds only
            // inherited state.
            return new Tgpc(this);
        }
        protected override string Mnemonic
        {
            get { return "TGPC"; }
        }

        #endregion
    }
}
