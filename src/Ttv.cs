/*
 * Models the command with mnemonic "TTV". It holds no state of its own and overrides only Mnemonic
 * on top of AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Ttv", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Ttv : AsciiCommand
    {
        #region constructors

        public Ttv()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Ttv(Ttv x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // The copy constructor forwards to AsciiCommand's copy constructor, so only inherited
            // state is copied.
            return new Ttv(this);
        }
        protected override string Mnemonic
        {
            get { return "TTV"; }
        }

        #endregion
    }
}
