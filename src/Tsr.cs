/*
 * Models the command with mnemonic "TSR". No fields or Compose override are defined, so only the
 * mnemonic distinguishes it from AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tsr", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tsr : AsciiCommand
    {
        #region constructors

        public Tsr()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tsr(Tsr x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // The copy constructor passes this to AsciiCommand's copy constructor, so the clone
            // carries only inherited state.
            return new Tsr(this);
        }
        protected override string Mnemonic
        {
            get { return "TSR"; }
        }

        #endregion
    }
}
