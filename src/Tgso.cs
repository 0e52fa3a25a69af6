/*
 * Models the command with mnemonic "TGSO". No fields or parameters are added; only Mnemonic is
 * overridden on top of AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tgso", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tgso : AsciiCommand
    {
        #region constructors

        public Tgso()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tgso(Tgso x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // The copy constructor hands this to AsciiCommand's copy constructor, so only
            // inherited state is carried over.
            return new Tgso(this);
        }
        protected override string Mnemonic
        {
            get { return "TGSO"; }
        }

        #endregion
    }
}
