/*
 * Collects a channel, a voltage-ranging choice, start and stop values, a compliance and an
 * optional power compliance, and renders them as a WSV command. It follows the current-source
 * layout, with SmuVsRanging in place of SmuIsRanging: the typed Channel and Ranging are hidden
 * from XmlSerializer and round-trip through Int32 codes decoded on read. Compose sends five
 * values, or six when the power compliance is nonzero and not NaN. Clone copies every field
 * through the protected copy constructor.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRootAttribute("Wsv", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class VoltageSourceCommand : AsciiCommand, ICommand
    {
        private Channel channel;
        private SmuVsRanging ranging;
        private Double start;
        private Double stop;
        private Double compliance;
        private Double powerCompliance;

        public VoltageSourceCommand()
        {
            // Ranging starts at VsAuto, which is also what a null Ranging assignment falls back
            // to.
            this.channel = Channel.Null;
            this.ranging = SmuVsRanging.VsAuto;
            this.start = 0.0;
            this.stop = 0.0;
            this.compliance = 0.0;
            this.powerCompliance = 0.0;
        }

        protected VoltageSourceCommand(VoltageSourceCommand x)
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
                // A null channel throws instead of falling back, so this setter never stores null.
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
        public SmuVsRanging Ranging
        {
            get
            {
                return this.ranging;
            }
            set
            {
                this.ranging = (value != null) ? value : SmuVsRanging.VsAuto;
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
                // XmlSerializer restores the ranging through this code, since the typed Ranging
                // property is XmlIgnore'd.
                this.ranging = SmuVsRanging.Decode( value );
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
                // The sign is dropped, so -0.1 is stored as 0.1; NaN stays NaN, which Compose
                // treats as unset.
                this.powerCompliance = Math.Abs( value );
            }
        }

        #region ICloneable メンバ

        public System.Object Clone()
        {
            return new VoltageSourceCommand( this );
        }

        #endregion

        #region AsciiCommand メンバ

        protected override string Mnemonic
        {
            get
            {
                return "WSV";
            }
        }

        protected override string Compose()
        {
            const String separator = " ";

            // NaN or 0.0 means no power compliance, and the sixth value is omitted. Example: start
            // 0, stop 1, compliance 0.01 and PowerCompliance 0 send channel, ranging, 0, 1 and
            // 0.01; PowerCompliance 0.2 appends 0.2.
            if (Double.IsNaN( this.powerCompliance ) || (this.powerCompliance == 0.0))
            {
                return Assemble(
                    separator,
                    this.channel,
                    this.ranging,
                    new VolatileCommandParameter( this.start ),
                    new VolatileCommandParameter( this.stop ),
                    new VolatileCommandParameter( this.compliance )
                );
            }

            // The same five leading values in the same order, then the power compliance; channel
            // and ranging are passed as objects, and the numbers are wrapped in
            // VolatileCommandParameter.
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
