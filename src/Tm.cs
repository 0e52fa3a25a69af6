/*
 * Models the TM command with no fields of its own; the empty constructor implicitly runs
 * AsciiCommand's parameterless constructor, and only Mnemonic is overridden.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Tm", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tm : AsciiCommand
    {
        #region constructors

        public Tm() 
        {}
        #endregion

        #region copy constructors

        protected Tm(Tm x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            // Copies through the protected copy constructor, which passes all state to
            // AsciiCommand's copy constructor.
            return new Tm(this);
        }
        protected override string Mnemonic
        {
            get { return "TM"; }
        }
        #endregion
    }
}
