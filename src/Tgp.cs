/*
 * Models the command with mnemonic "TGP". It declares no parameters of its own; only Mnemonic is
 * overridden on top of AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tgp", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tgp : AsciiCommand
    {
        #region constructors

        public Tgp()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tgp(Tgp x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // Clones through the protected copy constructor, which passes this to the base copy
            // constructor.
            return new Tgp(this);
        }
        protected override string Mnemonic
        {
            get { return "TGP"; }
        }

        #endregion
    }
}
