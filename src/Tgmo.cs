/*
 * Models the command with mnemonic "TGMO". No fields or Compose override are defined here, so only
 * the mnemonic differs from AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tgmo", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tgmo : AsciiCommand
    {
        #region constructors

        public Tgmo()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tgmo(Tgmo x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // The copy constructor forwards to AsciiCommand's copy constructor, so the clone
            // carries only inherited state.
            return new Tgmo(this);
        }
        protected override string Mnemonic
        {
            get { return "TGMO"; }
        }

        #endregion
    }
}
