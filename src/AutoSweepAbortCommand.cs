/*
 * Holds two settings, an abort switch and a post-sweep output choice, and turns them into a
 * command with mnemonic WM followed by both values separated by spaces. The typed properties are
 * hidden from XmlSerializer, so XML round-trips go through the Int32 code properties, whose
 * setters rebuild the typed values with Decode. Clone uses the protected copy constructor, which
 * copies both fields.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRootAttribute("Wm", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class AutoSweepAbortCommand : AsciiCommand, ICommand
    {
        private AutoSweepAbortSwitch autoSweepAbort;
        private PostSweepOutput postSweepOutput;

        /// <summary>
        /// Defaults are switch Off and post-sweep output StartValue; the null fallbacks in the
        /// typed setters use the same values.
        /// </summary>
        public AutoSweepAbortCommand()
        {
            this.autoSweepAbort = AutoSweepAbortSwitch.Off;
            this.postSweepOutput = PostSweepOutput.StartValue;
        }

        protected AutoSweepAbortCommand(AutoSweepAbortCommand x)
            : base(x)
        {
            this.autoSweepAbort = x.autoSweepAbort;
            this.postSweepOutput = x.postSweepOutput;
        }

        [XmlIgnore]
        public AutoSweepAbortSwitch AutoSweepAbort
        {
            get
            {
                return this.autoSweepAbort;
            }
            set
            {
                // A null assignment resets to Off instead of storing null, so this setter never
                // leaves the field null.
                this.autoSweepAbort = (value != null) ? value : AutoSweepAbortSwitch.Off;
            }
        }

        public Int32 AutoSweepAbortCode
        {
            get
            {
                return this.autoSweepAbort.Code;
            }
            set
            {
                // XmlSerializer restores the switch through this setter, because the typed
                // property above is marked XmlIgnore.
                this.autoSweepAbort = AutoSweepAbortSwitch.Decode( value );
            }
        }

        [XmlIgnore]
        public PostSweepOutput PostSweepOutput
        {
            get
            {
                return this.postSweepOutput;
            }
            set
            {
                this.postSweepOutput = (value != null) ? value : PostSweepOutput.StartValue;
            }
        }

        public Int32 PostSweepOutputCode
        {
            get
            {
                return this.postSweepOutput.Code;
            }
            set
            {
                this.postSweepOutput = PostSweepOutput.Decode( value );
            }
        }

        #region ICloneable メンバ

        public System.Object Clone()
        {
            return new AutoSweepAbortCommand( this );
        }

        #endregion

        #region AsciiCommand メンバ

        protected override string Mnemonic
        {
            get
            {
                return "WM";
            }
        }

        protected override string Compose()
        {
            const String separator = " ";

            // Parameter order is fixed: the abort switch first, then the post-sweep output.
            return Assemble(
                separator,
                this.autoSweepAbort,
                this.postSweepOutput
            );
        }

        #endregion
    }
}
