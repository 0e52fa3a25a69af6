/*
 * Collects a channel, a current-ranging choice, start and stop values, a compliance and an
 * optional power compliance, and renders them as a WSI command. The typed Channel and Ranging
 * properties are XmlIgnore'd, so XmlSerializer stores and restores them through the Int32 code
 * properties, which go through Decode on read. Compose emits five space-separated parameters, or
 * six when the power compliance is nonzero and not NaN. Clone goes through the protected copy
 * constructor, which copies every field.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRootAttribute("Wsi", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class CurrentSourceCommand : AsciiCommand, ICommand
    {
        private Channel channel;
        private SmuIsRanging ranging;
        private Double start;
        private Double stop;
        private Double compliance;
        private Double powerCompliance;

        public CurrentSourceCommand()
        {
            // The channel starts as Channel.Null; ranging starts as IsAuto, which is also what a
            // null Ranging assignment falls back to.
            this.channel = Channel.Null;
            this.ranging = SmuIsRanging.IsAuto;
            this.start = 0.0;
            this.stop = 0.0;
            this.compliance = 0.0;
            this.powerCompliance = 0.0;
        }

        protected CurrentSourceCommand(CurrentSourceCommand x)
            : base(x)
        {
            this.channel = x.channel;
            this.ranging = x.ranging;
            this.start = x.start;
            this.stop = x.stop;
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
                // Unlike Ranging, a null channel is an error rather than a fallback, because no
                // default channel is substituted here.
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
        public SmuIsRanging Ranging
        {
            get
            {
                return this.ranging;
            }
            set
            {
                // Null falls back to IsAuto, matching the constructor's default.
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
                // The sign is dropped, so -0.02 is stored as 0.02 and later emitted as such; NaN
                // stays NaN, which Compose treats as unset.
                this.powerCompliance = Math.Abs( value );
            }
        }

        #region ICloneable メンバ

        public System.Object Clone()
        {
            return new CurrentSourceCommand( this );
        }

        #endregion

        #region AsciiCommand メンバ

        protected override string Mnemonic
        {
            get
            {
                return "WSI";
            }
        }

        protected override string Compose()
        {
            const String separator = " ";

            // Zero or NaN means no power compliance, and the sixth parameter is left off entirely.
            // Example: PowerCompliance = 0 gives channel, ranging, start, stop and compliance
            // only; PowerCompliance = 0.5 appends 0.5 as a sixth value.
            if (Double.IsNaN( this.powerCompliance ) || (this.powerCompliance == 0.0))
            {
                // Numeric values are wrapped in VolatileCommandParameter before they reach
                // Assemble, while channel and ranging are passed as they are.
                return Assemble(
                    separator,
                    this.channel,
                    this.ranging,
                    new VolatileCommandParameter( this.start ),
                    new VolatileCommandParameter( this.stop ),
                    new VolatileCommandParameter( this.compliance )
                );
            }

            return Assemble(
                separator,
                this.channel,
                this.ranging,
                new VolatileCommandParameter( this.start ),
                new VolatileCommandParameter( this.stop ),
                new VolatileCommandParameter( this.compliance ),
                new VolatileCommandParameter( this.powerCompliance )
            );
        }

        #endregion
    }
}
