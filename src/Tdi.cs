/*
 * Models the command with mnemonic "TDI". It adds no fields or parameters of its own and overrides
 * only Mnemonic, so everything else comes from AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tdi", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tdi : AsciiCommand
    {
        #region constructors

        public Tdi()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tdi(Tdi x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // Copies through the protected copy constructor, which hands this to AsciiCommand's
            // copy constructor.
            return new Tdi(this);
        }
        protected override string Mnemonic
        {
            get { return "TDI"; }
        }

        #endregion
    }
}
