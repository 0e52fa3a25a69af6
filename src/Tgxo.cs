/*
 * Models the command with mnemonic "TGXO". It holds no state of its own and overrides only
 * Mnemonic, leaving composition to AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tgxo", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tgxo : AsciiCommand
    {
        #region constructors

        public Tgxo()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tgxo(Tgxo x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // Clones through the protected copy constructor, which forwards this to the base copy
            // constructor.
            return new Tgxo(this);
        }
        protected override string Mnemonic
        {
            get { return "TGXO"; }
        }

        #endregion
    }
}
