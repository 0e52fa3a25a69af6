/*
 * Models the command with mnemonic "TTI". It adds no fields or parameters and overrides only
 * Mnemonic, so the rest comes from AsciiCommand.
 */
using System.Xml.Serialization;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tti", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tti : AsciiCommand
    {
        #region constructors

        public Tti()
            : base()
        { }

        #endregion

        #region copy constructors

        protected Tti(Tti x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // Clones by passing this to the protected copy constructor, which forwards it to the
            // base copy constructor.
            return new Tti(this);
        }
        protected override string Mnemonic
        {
            get { return "TTI"; }
        }

        #endregion
    }
}
