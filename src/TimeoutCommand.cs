/*
 * Defines the WZ? command, which sends a timeout as one space-separated parameter and gets an
 * integer state back, read by TimeoutQueryResponse. Both the constructor and the Timeout setter
 * clamp the value into the range given by TimeoutTraits.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics", ElementName = "WzQ")]
    public class TimeoutCommand
        : AsciiCommand, ICommand, IAsciiCommand, System.ICloneable
    {
        public class TimeoutTraits
        {
            /// <summary>
            /// These limits are used by Clip. Resolution is not applied to the value anywhere in
            /// this class.
            /// </summary>
            public const double MinValue   =   0d;
            public const double MaxValue   = 655.35d;
            public const double Resolution =   0.01d;
        }

        private double timeout;

        public TimeoutCommand()
            : this(0d)
        {
        }

        public TimeoutCommand(double timeout)
            : base()
        {
            // The timeout passed in is clamped here, so for example 700 is stored as 655.35 and -5
            // as 0.
            this.timeout = Clip(timeout);
        }

        protected TimeoutCommand(TimeoutCommand x)
            : base(x)
        {
            this.timeout = x.timeout;
        }

        public double Timeout { get { return this.timeout; } set { this.timeout = Clip(value); } }

        public object   Clone() { return new TimeoutCommand(this); }
        protected override string Mnemonic { get { return "WZ?"; } }

        /// <summary>
        /// Unlike the parameterless commands, this passes a single space as the separator before
        /// the value.
        /// </summary>
        protected override string   Compose() { return base.Assemble(" ", new VolatileCommandParameter(this.timeout)); }

        /// <summary>
        /// The value is capped at MaxValue first and then raised to MinValue. A NaN input passes
        /// through both Math calls unchanged.
        /// </summary>
        private static double       Clip(double timeout) { return System.Math.Max(TimeoutTraits.MinValue,
                                                                           System.Math.Min(timeout, TimeoutTraits.MaxValue)); }
    }
}
