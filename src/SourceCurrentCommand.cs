using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// A command object encoding the DI command.
    /// </summary>
    [XmlRoot("Di", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SourceCurrentCommand : AsciiCommand, ICloneable
    {
        private Channel channel;
        private SmuIsRanging ranging;
        private double source;
        private double compliance;
        private Switch compliancePolarity;
        private SmuVsRanging complianceRanging;

        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public SourceCurrentCommand()
        {
            // Channel.Null stands in until a real channel is set, so a fresh command still
            // composes without a null field.
            this.channel = Channel.Null;
            // Source ranging is a current range here, while compliance ranging below is a voltage
            // range, the reverse of the DV command.
            this.ranging = SmuIsRanging.IsAuto;
            this.source = 0.0;
            // Zero compliance is the default here, unlike DV, which starts from its
            // DefaultCompliance constant.
            this.compliance = 0.0;
            this.compliancePolarity = Switch.Off;
            this.complianceRanging = SmuVsRanging.VsAuto;
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected SourceCurrentCommand(SourceCurrentCommand x)
            : base(x)
        {
            // Parameter objects are shared by reference, not copied, so a clone and its source
            // point to the same channel and range instances.
            this.channel = x.channel;
            this.ranging = x.ranging;
            this.source = x.source;
            this.compliance = x.compliance;
            this.compliancePolarity = x.compliancePolarity;
            this.complianceRanging = x.complianceRanging;
        }

        /// <summary>
        /// Gets / Sets ch.
        /// This is the standard accessor.  
        /// Setting a <c>null</c> triggers <newpara/>
        /// <see cref="System.ArgumentNullException"/> exception.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get
            {
                return this.channel;
            }

            set
            {
                // Only this accessor rejects null; the code setter goes through Channel.Decode,
                // which decides for itself what an invalid code does.
                if (value == null) throw new ArgumentNullException();
                this.channel = value;
            }
        }

        /// <summary>
        /// Gets / Sets the numeric code of {@link #getCh}.
        /// This is a non-standard accessor for reflection / serialization purpose.
        /// Be sure to use the other accessor for ordinary programming.
        /// Setting an invalid code results in an {@link #InvalidParameterValueException} exception.
        /// </summary>
        public int ChannelCode
        {
            get
            {
                // The XML form stores only this integer, so a channel must round-trip through Code
                // and Decode to survive serialisation.
                return this.channel.Code;
            }

            set
            {
                this.channel = Channel.Decode(value);
            }
        }

        /// <summary>
        /// Gets / Sets rng.
        /// This is the standard accessor.
        /// Setting a <c>null</c> results in <c>IsAuto</c> instead of <c>null</c>. 
        /// </summary>
        [XmlIgnore]
        public SmuIsRanging Ranging
        {
            get
            {
                return this.ranging;
            }

            set
            {
                // Null falls back to auto ranging so that Compose never meets a null parameter.
                this.ranging = value == null ? SmuIsRanging.IsAuto : value;
            }
        }

        /// <summary>
        /// Gets / Sets the numeric code of {@link #getRng}.
        /// This is a non-standard accessor for reflection / serialization purpose.
        /// Be sure to use the other accessor for ordinary programming.
        /// Setting 0 results in <c>IsAuto</c> instead of <c>null</c>.
        /// Setting an invalid code results in an {@link #InvalidParameterValueException} exception.
        /// </summary>
        public int RangingCode
        {
            get
            {
                return this.ranging.Code;
            }

            set
            {
                // Decoding bypasses the null fallback above, so any null-versus-auto mapping for
                // code 0 rests on SmuIsRanging.Decode.
                this.ranging = SmuIsRanging.Decode(value);
            }
        }

        /// <summary>
        /// Gets/Sets i.
        /// </summary>
        public double Source
        {
            get
            {
                return this.source;
            }

            set
            {
                this.source = value;
            }
        }

        /// <summary>
        /// Gets/Sets vcomp.
        /// </summary>
        public double Compliance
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

        /// <summary>
        /// Gets / Sets cp.
        /// This is the standard accessor.
        /// Setting a <c>null</c> results in <c>Off</c> instead of <c>null</c>. 
        /// </summary>
        [XmlIgnore]
        public Switch CompliancePolarity
        {
            get
            {
                return this.compliancePolarity;
            }

            set
            {
                // Null maps to Off so that the polarity slot is always filled when the command is
                // assembled.
                this.compliancePolarity = value == null ? Switch.Off : value;
            }
        }

        /// <summary>
        /// Gets / Sets the numeric code of {@link #getCp}.
        /// This is a non-standard accessor for reflection / serialization purpose.
        /// Be sure to use the other accessor for ordinary programming.
        /// Setting 0 results in <c>Off</c> instead of <c>null</c>.
        /// Setting an invalid code results in an {@link #InvalidParameterValueException} exception.
        /// </summary>
        public int CompliancePolarityCode
        {
            get
            {
                return this.compliancePolarity.Code;
            }

            set
            {
                this.compliancePolarity = Switch.Decode(value);
            }
        }

        /// <summary>
        /// Gets / Sets cprng.
        /// This is the standard accessor.
        /// Setting a <c>null</c> results in <c>VsAuto</c> instead of <c>null</c>. 
        /// </summary>
        [XmlIgnore]
        public SmuVsRanging ComplianceRanging
        {
            get
            {
                return this.complianceRanging;
            }

            set
            {
                // The compliance range of a current source is a voltage range, so auto voltage
                // ranging is the fallback.
                this.complianceRanging = value == null ? SmuVsRanging.VsAuto : value;
            }
        }

        /// <summary>
        /// Gets / Sets the numeric code of {@link #getCprng}.
        /// This is a non-standard accessor for reflection / serialization purpose.
        /// Be sure to use the other accessor for ordinary programming.
        /// Setting 0 results in <c>VsAuto</c> instead of <c>null</c>.
        /// Setting an invalid code results in an {@link #InvalidParameterValueException} exception.
        /// </summary>
        public int ComplianceRangingCode
        {
            get
            {
                return this.complianceRanging.Code;
            }

            set
            {
                this.complianceRanging = SmuVsRanging.Decode(value);
            }
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            // The protected copy constructor is the only cloning path, so a subclass that
            // overrides nothing gets a base-typed copy.
            return new SourceCurrentCommand(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "DI"; }
        }

        /// <summary>
        /// A possibility of making a Composer instance for this command instance.
        /// </summary>
        /// <returns>a composer instance</returns>
        protected override string Compose()
        {
            // The order of arguments is the wire order: channel, range, source, compliance,
            // polarity, compliance range.
            return Assemble(
                " ",
                this.channel,
                this.ranging,
                new VolatileCommandParameter(this.source),
                new VolatileCommandParameter(this.compliance),
                this.compliancePolarity,
                this.complianceRanging
            );
        }
    }
}
