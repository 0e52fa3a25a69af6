using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// A command object encoding the DV command.
    /// </summary>
    [XmlRoot("Dv", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SourceVoltageCommand : AsciiCommand, ICloneable
    {
        /// <summary> System's default value for icomp </summary>
        public const double DefaultCompliance = 1E-09;

        private Channel channel;
        /// <summary>
        /// Voltage ranging for the source and current ranging for the compliance mirror the DI
        /// command.
        /// </summary>
        private SmuVsRanging ranging;
        private double source;
        private double compliance;
        private Switch compliancePolarity;
        private SmuIsRanging complianceRanging;

        /// <summary> 
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public SourceVoltageCommand()
        {
            this.channel = Channel.Null;
            this.ranging = SmuVsRanging.VsAuto;
            this.source = 0.0;
            // A new DV command starts at DefaultCompliance, while a new DI command starts at zero
            // compliance.
            this.compliance = DefaultCompliance;
            this.compliancePolarity = Switch.Off;
            this.complianceRanging = SmuIsRanging.IsAuto;
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected SourceVoltageCommand(SourceVoltageCommand x)
            : base(x)
        {
            // The copy is shallow; parameter objects stay shared between the clone and the
            // original.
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
        /// Setting a <c>null</c> triggers<newpara/> 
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
                // Null is refused here only; the code setter relies on Channel.Decode to reject
                // bad codes.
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
        /// Setting a <c>null</c> results in <c>VsAuto</c> instead of <c>null</c>. 
        /// </summary>
        [XmlIgnore]
        public SmuVsRanging Ranging
        {
            get
            {
                return this.ranging;
            }

            set
            {
                // Null falls back to auto voltage ranging, keeping Compose free of nulls.
                this.ranging = value == null ? SmuVsRanging.VsAuto : value;
            }
        }

        /// <summary>
        /// Gets / Sets the numeric code of {@link #getRng}.
        /// This is a non-standard accessor for reflection / serialization purpose.
        /// Be sure to use the other accessor for ordinary programming.
        /// Setting 0 results in <c>VsAuto</c> instead of <c>null</c>.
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
                this.ranging = SmuVsRanging.Decode(value);
            }
        }

        /// <summary>
        /// Gets/Sets v.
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
        /// Gets/Sets icomp.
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
        /// Setting a <c>null</c> results in <c>IsAuto</c> instead of <c>null</c>. 
        /// </summary>
        [XmlIgnore]
        public SmuIsRanging ComplianceRanging
        {
            get
            {
                return this.complianceRanging;
            }

            set
            {
                // The compliance range of a voltage source is a current range, hence the IsAuto
                // fallback.
                this.complianceRanging = value == null ? SmuIsRanging.IsAuto : value;
            }
        }

        /// <summary>
        /// Gets / Sets the numeric code of {@link #getCprng}.
        /// This is a non-standard accessor for reflection / serialization purpose.
        /// Be sure to use the other accessor for ordinary programming.
        /// Setting 0 results in <c>IsAuto</c> instead of <c>null</c>.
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
                this.complianceRanging = SmuIsRanging.Decode(value);
            }
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            return new SourceVoltageCommand(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "DV"; }
        }

        /// <summary>
        /// A possibility of making a Composer instance for this command instance.
        /// </summary>
        /// <returns>a composer instance</returns>
        protected override string Compose()
        {
            // DV uses the same six-slot layout as DI, so both builders must change together if the
            // wire order changes.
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
