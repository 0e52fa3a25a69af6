/*
 * Builds the WV voltage-sweep command from a channel, a sweep mode, a ranging, start and stop
 * voltages, a step count, a compliance and an optional power compliance. Channel, mode and ranging
 * are objects with integer codes. Only the codes are written to XML, and on reading they are
 * turned back into objects through Decode. Compose writes seven parameters, or eight when a power
 * compliance is set.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System;
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics", ElementName = "Wv")]
    public class VoltageSweep
        : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        public const int MinStep = 1;
        public const int MaxStep = 1001;
        public const double DefaultCompliance = 0.0001;

        private Channel channel;
        private SweepMode mode;
        private SmuVsRanging ranging;
        private double start;
        private double stop;
        private int step;
        private double compliance;
        private double powerCompliance;

        public VoltageSweep()
            : base()
        {
            // Channel.Null is the default, so a fresh sweep has no real channel until one is
            // assigned.
            this.channel = Channel.Null;
            this.mode = SweepMode.LinearSingle;
            this.ranging = SmuVsRanging.VsAuto;
            this.start = 0d;
            this.stop = 0d;
            // The step count starts at the lowest allowed value, so an unconfigured sweep has one
            // point.
            this.step = MinStep;
            this.compliance = DefaultCompliance;
            this.powerCompliance = 0d;
        }

        protected VoltageSweep(VoltageSweep x)
            : base(x)
        {
            this.channel = x.channel;
            this.mode = x.mode;
            this.ranging = x.ranging;
            this.start = x.start;
            this.stop = x.stop;
            this.step = x.step;
            this.compliance = x.compliance;
            this.powerCompliance = x.powerCompliance;
        }

        [XmlIgnore] public Channel Channel { get { return this.channel; } set { if (value == null) throw new ArgumentNullException(); this.channel = value; } }
        /// <summary>
        /// This is the serialized form of Channel, which is marked XmlIgnore. Setting it replaces
        /// the channel with whatever Channel.Decode returns for the code.
        /// </summary>
        public int ChannelCode { get { return this.channel.Code; } set { this.channel = Channel.Decode(value); } }

        /// <summary>
        /// Channel and Mode refuse null, while Ranging below falls back to VsAuto instead.
        /// </summary>
        [XmlIgnore] public SweepMode Mode { get { return this.mode; } set { if (value == null) throw new ArgumentNullException(); this.mode = value; } }
        public int ModeCode { get { return this.mode.Code; } set { this.mode = SweepMode.Decode(value); } }

        [XmlIgnore] public SmuVsRanging Ranging { get { return this.ranging; } set { this.ranging = (value == null) ? SmuVsRanging.VsAuto : value; } }
        public int RangingCode { get { return this.ranging.Code; } set { this.ranging = SmuVsRanging.Decode(value); } }

        public double Start { get { return this.start; } set { this.start = value; } }
        public double Stop { get { return this.stop; } set { this.stop = value; } }
        public int Step { get { return this.step; } set { this.step = ClipStep(value); } }
        public double Compliance { get { return this.compliance; } set { this.compliance = value; } }
        /// <summary>
        /// The absolute value is stored, so -0.5 becomes 0.5. A negative power compliance is never
        /// written.
        /// </summary>
        public double PowerCompliance { get { return this.powerCompliance; } set { this.powerCompliance = Math.Abs(value); } }

        public object Clone() { return new VoltageSweep(this); }
        protected override string     Mnemonic{ get { return "WV"; } }

        protected override string Compose()
        {
            string sep = " ";

            // A power compliance of zero or NaN means none is set, so the eighth parameter is left
            // off entirely.
            if (double.IsNaN(this.powerCompliance) || (this.powerCompliance == 0d))
                return base.Assemble(sep, this.channel, this.mode, this.ranging,
                                          new VolatileCommandParameter(this.start),
                                          new VolatileCommandParameter(this.stop),
                                          new VolatileCommandParameter(this.step), 
                                          new VolatileCommandParameter(this.compliance));

            // If it is set, it is appended after the current compliance, for example with start 0,
            // stop 5, step 11, compliance 0.0001 and power compliance 0.2.
            return base.Assemble(sep, this.channel, this.mode, this.ranging,
                                      new VolatileCommandParameter(this.start),
                                      new VolatileCommandParameter(this.stop), 
                                      new VolatileCommandParameter(this.step),
                                      new VolatileCommandParameter(this.compliance),
                                      new VolatileCommandParameter(this.powerCompliance));
        }

        /// <summary>
        /// The step count is clamped to the range 1 to 1001, so 0 becomes 1 and 5000 becomes 1001.
        /// </summary>
        private static int ClipStep(int value) { return Math.Max(MinStep, Math.Min(MaxStep, value)); }
    }
}
