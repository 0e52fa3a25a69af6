/*
 * Represents the WS command, which carries no parameters of its own: it has no fields, overrides
 * only Mnemonic, and relies on the Compose inherited from AsciiCommand. Clone creates a new
 * instance through the protected copy constructor.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRootAttribute("Ws", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SweepCommand : AsciiCommand, ICommand
    {
        public SweepCommand()
        {
        }

        protected SweepCommand(SweepCommand x)
            : base(x)
        {
        }

        #region ICloneable メンバ

        public System.Object Clone()
        {
            return new SweepCommand( this );
        }

        #endregion

        #region AsciiCommand メンバ

        protected override string Mnemonic
        {
            get
            {
                return "WS";
            }
        }

        #endregion
    }
}
