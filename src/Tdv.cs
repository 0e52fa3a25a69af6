/*
 * Models the command with mnemonic "TDV". It holds no state of its own and overrides only
 * Mnemonic, leaving composition to AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tdv", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tdv : AsciiCommand
    {
        #region constructors

        public Tdv()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tdv(Tdv x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // Clones by passing this to the protected copy constructor, which forwards it to the
            // base copy constructor.
            return new Tdv(this);
        }
        protected override string Mnemonic
        {
            get { return "TDV"; }
        }

        #endregion
    }
}
