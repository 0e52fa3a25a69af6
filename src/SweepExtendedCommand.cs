/*
 * Represents the WSX command with no parameters of its own: it keeps no fields, overrides only
 * Mnemonic, and uses the Compose inherited from AsciiCommand unchanged. Clone goes through the
 * protected copy constructor, which only runs the base copy.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRootAttribute("Wsx", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SweepExtendedCommand : AsciiCommand, ICommand
    {
        public SweepExtendedCommand()
        {
        }

        protected SweepExtendedCommand(SweepExtendedCommand x)
            : base(x)
        {
        }

        #region ICloneable メンバ

        public System.Object Clone()
        {
            return new SweepExtendedCommand( this );
        }

        #endregion

        #region AsciiCommand メンバ

        protected override string Mnemonic
        {
            get
            {
                return "WSX";
            }
        }

        #endregion
    }
}
