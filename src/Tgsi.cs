/*
 * Models the command with mnemonic "TGSI". It adds no state and overrides only Mnemonic, so the
 * rest is inherited from AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tgsi", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tgsi : AsciiCommand
    {
        #region constructors

        public Tgsi()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tgsi(Tgsi x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // Clones by passing this to the protected copy constructor, which forwards it to the
            // base copy constructor.
            return new Tgsi(this);
        }
        protected override string Mnemonic
        {
            get { return "TGSI"; }
        }

        #endregion
    }
}
