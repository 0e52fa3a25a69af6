/*
 * Describes a current sweep on one channel (channel, sweep mode, ranging, start, stop, step count,
 * compliance and optional power compliance) and renders it as a WI command. Channel, Mode and
 * Ranging are exposed twice: as typed objects hidden from XmlSerializer, and as Int32 codes that
 * are serialized and decoded back on read. The Step setter clamps the step count into
 * MinStep..MaxStep. Compose adds the power compliance only when it is nonzero and not NaN. Clone
 * copies all eight fields through the protected copy constructor.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRootAttribute("Wi", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class CurrentSweepCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// Inclusive bounds for the step count; ClipStep clamps into this range.
        /// </summary>
        public const Int32 MinStep = 1;
        public const Int32 MaxStep = 1001;

        private Channel channel;
        private SweepMode mode;
        private SmuIsRanging ranging;
        private Double start;
        private Double stop;
        private Int32 step;
        private Double compliance;
        private Double powerCompliance;

        public CurrentSweepCommand()
        {
            this.channel = Channel.Null;
            this.mode = SweepMode.LinearSingle;
            this.ranging = SmuIsRanging.IsAuto;
            this.start = 0.0;
            this.stop = 0.0;
            // Starts at the lower bound, so a fresh command sends a step count of 1.
            this.step = MinStep;
            this.compliance = 0.0;
            this.powerCompliance = 0.0;
        }

        protected CurrentSweepCommand(CurrentSweepCommand x)
            : base(x)
        {
            // Step is copied without ClipStep, because the source's value was set by its
            // constructor or by the clamping setter.
            this.channel = x.channel;
            this.mode = x.mode;
            this.ranging = x.ranging;
            this.start = x.start;
            this.stop = x.stop;
            this.step = x.step;
            this.compliance = x.compliance;
            this.powerCompliance = x.powerCompliance;
        }

        [XmlIgnore]
        public Channel Channel
        {
            get
            {
                return this.channel;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                this.channel = value;
            }
        }

        public Int32 ChannelCode
        {
            get
            {
                return this.channel.Code;
            }
            set
            {
                this.channel = Channel.Decode( value );
            }
        }

        [XmlIgnore]
        public SweepMode Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                // Mode has no fallback: null is rejected, whereas Ranging below substitutes
                // IsAuto.
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                this.mode = value;
            }
        }

        public Int32 ModeCode
        {
            get
            {
                return this.mode.Code;
            }
            set
            {
                // XmlSerializer restores the mode through this setter, since Mode itself is
                // XmlIgnore'd.
                this.mode = SweepMode.Decode( value );
            }
        }

        [XmlIgnore]
        public SmuIsRanging Ranging
        {
            get
            {
                return this.ranging;
            }
            set
            {
                // Null resets to IsAuto, the constructor's default.
                this.ranging = (value != null) ? value : SmuIsRanging.IsAuto;
            }
        }

        public Int32 RangingCode
        {
            get
            {
                return this.ranging.Code;
            }
            set
            {
                this.ranging = SmuIsRanging.Decode( value );
            }
        }

        public Double Start
        {
            get
            {
                return this.start;
            }
            set
            {
                this.start = value;
            }
        }

        public Double Stop
        {
            get
            {
                return this.stop;
            }
            set
            {
                this.stop = value;
            }
        }

        public Int32 Step
        {
            get
            {
                return this.step;
            }
            set
            {
                // Out-of-range counts are clamped, not rejected: 0 becomes 1 and 5000 becomes
                // 1001.
                this.step = ClipStep( value );
            }
        }

        public Double Compliance
        {
            get
            {
                return this.compliance;
            }
            set
            {
                this.compliance = value;
            }
        }

        public Double PowerCompliance
        {
            get
            {
                return this.powerCompliance;
            }
            set
            {
                // The sign is dropped, so -1.5 is stored as 1.5; NaN stays NaN, and Compose then
                // treats it as unset.
                this.powerCompliance = Math.Abs( value );
            }
        }

        #region ICloneable メンバ

        public System.Object Clone()
        {
            return new CurrentSweepCommand( this );
        }

        #endregion

        #region AsciiCommand メンバ

        protected override string Mnemonic
        {
            get
            {
                return "WI";
            }
        }

        protected override string Compose()
        {
            const String separator = " ";

            // A zero or NaN power compliance omits the last parameter, giving seven values;
            // otherwise there are eight. Example: Step = 11 and PowerCompliance = 0 yield channel,
            // mode, ranging, start, stop, 11 and compliance.
            if (Double.IsNaN( this.powerCompliance ) || (this.powerCompliance == 0.0))
            {
                return Assemble(
                    separator,
                    this.channel,
                    this.mode,
                    this.ranging,
                    new VolatileCommandParameter( this.start ),
                    new VolatileCommandParameter( this.stop ),
                    new VolatileCommandParameter( this.step ),
                    new VolatileCommandParameter( this.compliance )
                );
            }

            // The same seven values in the same order, with the power compliance appended as the
            // eighth.
            return Assemble(
                separator,
                this.channel,
                this.mode,
                this.ranging,
                new VolatileCommandParameter( this.start ),
                new VolatileCommandParameter( this.stop ),
                new VolatileCommandParameter( this.step ),
                new VolatileCommandParameter( this.compliance ),
                new VolatileCommandParameter( this.powerCompliance )
            );
        }

        #endregion

        #region ローカル メンバ

        /// <summary>
        /// Clamps by taking the smaller of the value and MaxStep, then the larger of that and
        /// MinStep; Int32.MinValue gives 1 and Int32.MaxValue gives 1001.
        /// </summary>
        private static Int32 ClipStep(Int32 value)
        {
            return Math.Max( CurrentSweepCommand.MinStep, Math.Min( CurrentSweepCommand.MaxStep, value ) );
        }

        #endregion
    }
}
