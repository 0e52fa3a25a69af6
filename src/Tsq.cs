/*
 * Models the command with mnemonic "TSQ". It declares no state and overrides only Mnemonic,
 * leaving composition to AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tsq", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tsq : AsciiCommand
    {
        #region constructors

        public Tsq()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tsq(Tsq x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // Clones through the protected copy constructor, which forwards this to the base copy
            // constructor.
            return new Tsq(this);
        }
        protected override string Mnemonic
        {
            get { return "TSQ"; }
        }

        #endregion
    }
}
