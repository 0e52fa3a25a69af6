/*
 * Checks the output-source, sweep and pulse command objects: the text they render, the clamping
 * and snapping their setters do, the fallback when a nullable setter gets null, and the exceptions
 * for bad channels or codes. Nested classes group the tests by command family. Q wraps a raw
 * number so that the IQualifiedDouble setters can be exercised, and Text renders such a value the
 * way a command parameter is rendered. PulseTimingExamples drives the SmuPulseTimingTraits checks
 * for duty cycle, duration gap, measurement delay, pulse delay and minimum period, building a
 * custom profile by reflection because no shared one has a finite duty-cycle limit.
 */
using System;
using System.Globalization;
using System.Reflection;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics;
using Xunit;

namespace LormeTix.Intrinsics.Tests
{
    // Output sources, sweeps and pulses.
    public class SourceSweepPulseTests
    {
        /// <summary>
        /// Wraps v in a QualifiedDouble with a ValidValidityQualifier so that the qualified setters
        /// apply their own clamping and snapping to it. The other constructor arguments are the
        /// same for every call.
        /// </summary>
        static IQualifiedDouble Q(double v)
        {
            return new QualifiedDouble(v, int.MaxValue, 0, new ValidValidityQualifier());
        }

        static string Text(IQualifiedDouble v)
        {
            // Goes through VolatileCommandParameter.ToParameterString, so assertions compare the
            // text a command would carry, such as "0.0008", rather than a double.
            return new VolatileCommandParameter(v).ToParameterString();
        }

        public class OutputSources
        {
            [Fact]
            public void SourceAndOutputCommandsCompose()
            {
                var dv = new SourceVoltageCommand { Channel = Channel.Ch1, Ranging = SmuVsRanging.Vs20VLimitedAuto, Source = 1.5, Compliance = 0.01 };
                // DV sends the channel, ranging code 12, source and compliance, then compliance
                // polarity and compliance ranging, both 0 when unset.
                Assert.Equal("DV 1 12 1.5 0.01 0 0", dv.ToString());
                var di = new SourceCurrentCommand { Channel = Channel.Ch2, Ranging = SmuIsRanging.Is1mALimitedAuto, Source = 1e-4, Compliance = 2, CompliancePolarity = Switch.On, ComplianceRanging = SmuVsRanging.Vs20VLimitedAuto };
                // With polarity On the fifth field becomes 1, and the compliance ranging appends
                // its own code (12).
                Assert.Equal("DI 2 17 0.0001 2 1 12", di.ToString());
                // DZ, CN and CL list channel numbers after the mnemonic, and FL sends its switch
                // before the channels.
                Assert.Equal("DZ 1 3", new ZeroOutputCommand { Channels = new ChannelCollection(Channel.Ch1, Channel.Ch3) }.ToString());
                Assert.Equal("CN 1 2", new Cn(Channel.Ch1, Channel.Ch2).ToString());
                Assert.Equal("CL 4", new Cl(Channel.Ch4).ToString());
                Assert.Equal("IN 1", new ChannelInputCommand(Channel.Ch1).ToString());
                Assert.Equal("RZ", new ResetZeroCommand().ToString());
                Assert.Equal("FL 1 1 2", new FilterCommand(Switch.On, Channel.Ch1, Channel.Ch2).ToString());
                Assert.Equal("CM 0", new Cm { Mode = Switch.Off }.ToString());
            }

            [Fact]
            public void DefaultsNullSettersAndBadCodes()
            {
                // DV starts at its 1 nA DefaultCompliance, DI at 0.
                Assert.Equal("DV -1 0 0 1E-09 0 0", new SourceVoltageCommand().ToString());
                var dv = new SourceVoltageCommand { Channel = Channel.Ch1, Ranging = SmuVsRanging.Vs20VLimitedAuto, CompliancePolarity = Switch.On, ComplianceRanging = SmuIsRanging.Is1mALimitedAuto };
                dv.Ranging = null; dv.CompliancePolarity = null; dv.ComplianceRanging = null;
                // After the nullable fields are set to null, ranging, polarity and compliance
                // ranging all render 0. The channel set earlier is kept.
                Assert.Equal("DV 1 0 0 1E-09 0 0", dv.ToString());
                var di = new SourceCurrentCommand { Ranging = SmuIsRanging.Is1mALimitedAuto, ComplianceRanging = SmuVsRanging.Vs2VLimitedAuto };
                di.Ranging = null; di.ComplianceRanging = null;
                // An unset DI channel renders -1, and DI's compliance defaults to 0.
                Assert.Equal("DI -1 0 0 0 0 0", di.ToString());
                Assert.Equal("FL 0", new FilterCommand(null).ToString());
                // A null filter renders 0 with no channels.
                Assert.Equal("FL 0", new FilterCommand(Switch.On) { Filter = null }.ToString());
                // A null CM mode renders 1 rather than 0, so the null fallbacks differ per
                // command.
                Assert.Equal("CM 1", new Cm { Mode = null }.ToString());
                // A null channel collection renders the bare mnemonic.
                Assert.Equal("DZ", new ZeroOutputCommand { Channels = null }.ToString());
                Assert.Equal("CN", new Cn(Channel.Ch1) { Channels = null }.ToString());
                Assert.Equal("CL", new Cl(Channel.Ch1) { Channels = null }.ToString());
                // Channel setters reject null instead of falling back.
                Assert.Throws<ArgumentNullException>(() => new SourceVoltageCommand().Channel = null);
                Assert.Throws<ArgumentNullException>(() => new SourceCurrentCommand().Channel = null);
                Assert.Throws<ArgumentException>(() => new Cm().ModeCode = 5);
            }
        }

        public class Sweeps
        {
            [Fact]
            public void SweepCommandsCompose()
            {
                var wv = new VoltageSweep { Channel = Channel.Ch1, Mode = SweepMode.LinearDouble, Ranging = SmuVsRanging.Vs20VLimitedAuto, Start = 0, Stop = 5, Step = 51, Compliance = 0.01 };
                // WV sends the channel, mode code 3 for LinearDouble, ranging, start, stop, step
                // count and compliance. Power compliance is left out when it is not set.
                Assert.Equal("WV 1 3 12 0 5 51 0.01", wv.ToString());
                var wi = new CurrentSweepCommand { Channel = Channel.Ch2, Mode = SweepMode.LogSingle, Ranging = SmuIsRanging.Is1mALimitedAuto, Start = 1e-6, Stop = 1e-3, Step = 31, Compliance = 5, PowerCompliance = 0.2 };
                // WI appends the power compliance 0.2 after the compliance.
                Assert.Equal("WI 2 2 17 1E-06 0.001 31 5 0.2", wi.ToString());
                // WSV and WSI send the channel, ranging, start (0 here), stop and compliance, with
                // no mode or step.
                Assert.Equal("WSV 3 12 0 1 0.001", new VoltageSourceCommand { Channel = Channel.Ch3, Ranging = SmuVsRanging.Vs20VLimitedAuto, Stop = 1, Compliance = 0.001 }.ToString());
                Assert.Equal("WSI 4 15 0 1E-05 2", new CurrentSourceCommand { Channel = Channel.Ch4, Ranging = SmuIsRanging.Is10uALimitedAuto, Stop = 1e-5, Compliance = 2 }.ToString());
                var wnx = new NumberedOutputCommand { OutputNumber = 3, Channel = Channel.Ch2, OutputMode = NumberedOutputCommand.OutputModes.Current, RangingCode = SmuIsRanging.Is1mALimitedAuto.Code, Stop = 1e-3, Compliance = 2 };
                // WNX starts with the output number and channel, then mode 2 for current output,
                // the ranging code, start, stop and compliance.
                Assert.Equal("WNX 3 2 2 17 0 0.001 2", wnx.ToString());
                var wt = new TimingCommand { HoldTimeValue = 0.5, DelayTimeValue = 0.001, StepDelayTimeValue = 0.002, StepOutputDelayTimeValue = 0.0005, StepMeasurementDelayTimeValue = 0.0003 };
                // WT sends hold, delay, step delay, step output delay and step measurement delay
                // in that order.
                Assert.Equal("WT 0.5 0.001 0.002 0.0005 0.0003", wt.ToString());
                // A default WM renders 1 1; setting abort On and the stop-value output gives 2 2.
                Assert.Equal("WM 1 1", new AutoSweepAbortCommand().ToString());
                Assert.Equal("WM 2 2", new AutoSweepAbortCommand { AutoSweepAbort = AutoSweepAbortSwitch.On, PostSweepOutput = PostSweepOutput.StopValue }.ToString());
                Assert.Equal("WS", new SweepCommand().ToString());
                Assert.Equal("WSX", new SweepExtendedCommand().ToString());
            }

            [Fact]
            public void StepCountsAndOutputNumbersAreClamped()
            {
                int[] inputs = { int.MinValue, 0, 1, 1001, 1002, int.MaxValue };
                int[] clamped = { 1, 1, 1, 1001, 1001, 1001 };
                // Step counts are clamped to 1..1001 on all four sweep types, including at
                // int.MinValue and int.MaxValue.
                for (int i = 0; i < inputs.Length; i++)
                {
                    Assert.Equal(clamped[i], new VoltageSweep { Step = inputs[i] }.Step);
                    Assert.Equal(clamped[i], new CurrentSweepCommand { Step = inputs[i] }.Step);
                    Assert.Equal(clamped[i], new Pwv { Step = inputs[i] }.Step);
                    Assert.Equal(clamped[i], new Pwi { Step = inputs[i] }.Step);
                }
                // The clamp also shows in the text, along with the defaults: channel -1, mode 1,
                // ranging 0 and compliance 0.0001.
                Assert.Equal("WV -1 1 0 0 0 1001 0.0001", new VoltageSweep { Step = 5000 }.ToString());
                // WNX output numbers are clamped to 2..8.
                Assert.Equal(2, new NumberedOutputCommand { OutputNumber = 1 }.OutputNumber);
                Assert.Equal(8, new NumberedOutputCommand { OutputNumber = 9 }.OutputNumber);
                // McwsParams step counts are clamped to 1..10001.
                Assert.Equal(1, new McwsParams { NumOfStep = 0 }.NumOfStep);
                Assert.Equal(10001, new McwsParams { NumOfStep = 20000 }.NumOfStep);
            }

            [Fact]
            public void WtTimesAreClampedToTheirBoundsAndNullResets()
            {
                var wt = new TimingCommand { HoldTimeValue = 700, DelayTimeValue = 70, StepDelayTimeValue = 2.5, StepOutputDelayTimeValue = 66, StepMeasurementDelayTimeValue = 100 };
                // The hold time is capped at 655.35, the step delay at 1, and the other delays at
                // 65.535.
                Assert.Equal("WT 655.35 65.535 1 65.535 65.535", wt.ToString());
                wt.HoldTime = null; wt.DelayTime = null; wt.StepDelayTime = null; wt.StepOutputDelayTime = null; wt.StepMeasurementDelayTime = null;
                // Null resets every time to 0.
                Assert.Equal("WT 0 0 0 0 0", wt.ToString());
                wt = new TimingCommand { HoldTime = Q(-1), DelayTime = Q(70), StepDelayTime = Q(-0.1), StepOutputDelayTime = Q(70), StepMeasurementDelayTime = Q(-1) };
                // Through the IQualifiedDouble setters, negatives are raised to 0 and 70 is capped
                // at 65.535.
                Assert.Equal("WT 0 65.535 0 65.535 0", wt.ToString());
                // Values snap to each field's resolution (10 ms hold, 100 us delays).
                wt.HoldTime = Q(0.123); wt.StepDelayTime = Q(0.00017);
                // A hold of 0.123 snaps to 0.12 and a step delay of 0.00017 snaps to 0.0002.
                Assert.Equal("WT 0.12 65.535 0.0002 65.535 0", wt.ToString());
            }

            [Fact]
            public void PowerComplianceDropsOutWhenNaNOrZero()
            {
                var wv = new VoltageSweep { Channel = Channel.Ch1, Stop = 1, Step = 2, Compliance = 0.01, PowerCompliance = -0.5 };
                // A negative power compliance is sent as its magnitude, so -0.5 becomes 0.5.
                Assert.Equal("WV 1 1 0 0 1 2 0.01 0.5", wv.ToString());
                wv.PowerCompliance = double.NaN;
                // NaN drops the power compliance field entirely.
                Assert.Equal("WV 1 1 0 0 1 2 0.01", wv.ToString());
                var wi = new CurrentSweepCommand { Channel = Channel.Ch1, Compliance = 2, PowerCompliance = -1 };
                Assert.Equal("WI 1 1 0 0 0 1 2 1", wi.ToString());
                wi.PowerCompliance = 0;
                // For WI, zero also drops the field, as NaN does.
                Assert.Equal("WI 1 1 0 0 0 1 2", wi.ToString());
                // WSV and WSI follow the same rule: the magnitude is sent, and NaN drops the
                // field.
                Assert.Equal("WSV 3 0 0 1 0.001 2", new VoltageSourceCommand { Channel = Channel.Ch3, Stop = 1, Compliance = 0.001, PowerCompliance = -2 }.ToString());
                Assert.Equal("WSV 3 0 0 1 0.001", new VoltageSourceCommand { Channel = Channel.Ch3, Stop = 1, Compliance = 0.001, PowerCompliance = double.NaN }.ToString());
                Assert.Equal("WSI 1 0 0 0 2 0.5", new CurrentSourceCommand { Channel = Channel.Ch1, Compliance = 2, PowerCompliance = 0.5 }.ToString());
                Assert.Equal("WSI 1 0 0 0 2", new CurrentSourceCommand { Channel = Channel.Ch1, Compliance = 2, PowerCompliance = double.NaN }.ToString());
                // WNX keeps the sign (its comment says so).
                var wnx = new NumberedOutputCommand { Channel = Channel.Ch1, PowerCompliance = -1 };
                // The WNX output number defaults to 2.
                Assert.Equal("WNX 2 1 1 0 0 0 0 -1", wnx.ToString());
                wnx.PowerCompliance = double.NaN;
                Assert.Equal("WNX 2 1 1 0 0 0 0", wnx.ToString());
            }

            [Fact]
            public void SweepNullSettersFallBackOrThrow()
            {
                var wm = new AutoSweepAbortCommand { AutoSweepAbort = AutoSweepAbortSwitch.On, PostSweepOutput = PostSweepOutput.StopValue };
                wm.AutoSweepAbort = null; wm.PostSweepOutput = null;
                // Null falls back to the default WM codes 1 1.
                Assert.Equal("WM 1 1", wm.ToString());
                var wv = new VoltageSweep { Ranging = SmuVsRanging.Vs2VLimitedAuto };
                wv.Ranging = null;
                // A null sweep ranging renders 0, while the other defaults are unchanged.
                Assert.Equal("WV -1 1 0 0 0 1 0.0001", wv.ToString());
                var wi = new CurrentSweepCommand { Ranging = SmuIsRanging.Is1mALimitedAuto };
                wi.Ranging = null;
                Assert.Equal("WI -1 1 0 0 0 1 0", wi.ToString());
                // A sweep mode cannot be null, unlike the ranging.
                Assert.Throws<ArgumentNullException>(() => new VoltageSweep().Mode = null);
                // Abort code 0 and post-sweep output code 3 are outside their sets.
                Assert.Throws<ArgumentException>(() => new AutoSweepAbortCommand().AutoSweepAbortCode = 0);
                Assert.Throws<ArgumentException>(() => new AutoSweepAbortCommand().PostSweepOutputCode = 3);
            }

            [Fact]
            public void SweepModeDecodeMapAndFindInLoci()
            {
                foreach (SweepMode m in SweepMode.Enumerate())
                {
                    // For each mode, Decode and Map return the same shared instance, so both
                    // directions round-trip.
                    Assert.Same(m, SweepMode.Decode(m.Code));
                    Assert.Same(m, SweepMode.Map(m.Scale, m.Locus));
                }
                // Codes run 1..4 in enumeration order.
                Assert.Equal(new[] { 1, 2, 3, 4 }, Array.ConvertAll(SweepMode.Enumerate(), m => m.Code));
                // SampleCountCoeff is 2 for codes 3 and 4 and 1 for the others.
                Assert.Equal(new[] { 1, 1, 2, 2 }, Array.ConvertAll(SweepMode.Enumerate(), m => m.SampleCountCoeff));
                // 0 and 5 lie outside the code range and throw, as does assigning 5 through
                // ModeCode.
                Assert.Throws<ArgumentException>(() => SweepMode.Decode(0));
                Assert.Throws<ArgumentException>(() => SweepMode.Decode(5));
                Assert.Throws<ArgumentException>(() => new VoltageSweep().ModeCode = 5);
                Assert.Throws<ArgumentException>(() => new Pwv().ModeCode = 5);
                // Map rejects a null scale or locus with ArgumentNullException.
                Assert.Throws<ArgumentNullException>(() => SweepMode.Map(null, SweepMode.SingleLocus));
                Assert.Throws<ArgumentNullException>(() => SweepMode.Map(SweepMode.LinearScale, null));
                // A locus as scale, or a look-alike descriptor (matched by reference), maps to nothing.
                Assert.Throws<ArgumentOutOfRangeException>(() => SweepMode.Map(SweepMode.SingleLocus, SweepMode.SingleLocus));
                Assert.Throws<ArgumentOutOfRangeException>(() => SweepMode.Map(new Descriptor("Linear"), SweepMode.SingleLocus));
                // FindInLoci matches names case-sensitively and returns null on a miss.
                Assert.Same(SweepMode.DoubleLocus, SweepMode.FindInLoci("Double"));
                Assert.Null(SweepMode.FindInLoci("double"));
            }
        }

        public class Pulses
        {
            [Fact]
            public void PulseCommandsCompose()
            {
                // Conform returns a Pt checked against the AfSmu traits, so the values set
                // afterwards are clamped and snapped.
                var pt = new Pt().Conform(SmuPulseTimingTraits.AfSmu);
                pt.HoldTimeValue = 0.1; pt.DurationValue = 0.0012345; pt.PeriodValue = 0.01234; pt.TriggerDelayTimeValue = 0.0005;
                // A duration of 0.0012345 snaps to 0.001234 and a period of 0.01234 to 0.0123.
                Assert.Equal("PT 0.1 0.001234 0.0123 0.0005", pt.ToString());
                // PI and PV send the channel, ranging, base 0, peak and compliance.
                Assert.Equal("PI 1 17 0 0.001 2", new Pi { Channel = Channel.Ch1, Ranging = SmuIsRanging.Is1mALimitedAuto, PulsePeak = 1e-3, Compliance = 2 }.ToString());
                Assert.Equal("PV 2 12 0 5 0.01", new Pv { Channel = Channel.Ch2, Ranging = SmuVsRanging.Vs20VLimitedAuto, PulsePeak = 5, Compliance = 0.01 }.ToString());
                // PWI and PWV send the channel, mode, ranging, base, start, stop, step count and
                // compliance.
                Assert.Equal("PWI 1 3 18 0 0 0.01 11 5", new Pwi { Channel = Channel.Ch1, Mode = SweepMode.LinearDouble, Ranging = SmuIsRanging.Is10mALimitedAuto, PulsePeakStop = 0.01, Step = 11, Compliance = 5 }.ToString());
                Assert.Equal("PWV 1 1 12 0 0 10 101 0.1", new Pwv { Channel = Channel.Ch1, Ranging = SmuVsRanging.Vs20VLimitedAuto, PulsePeakStop = 10, Step = 101, Compliance = 0.1 }.ToString());
                // PA sends its wait time, while PAX has no parameters.
                Assert.Equal("PA 0.5", new Pa(0.5).ToString());
                Assert.Equal("PAX", new Pax().ToString());
            }

            [Fact]
            public void PtValuesAreClampedAndConformRequalifies()
            {
                var pt = new Pt().Conform(SmuPulseTimingTraits.AfSmu);
                pt.HoldTimeValue = 1000; pt.DurationValue = 5; pt.PeriodValue = 10; pt.TriggerDelayTimeValue = 3;
                // The hold is capped at 655.35, the duration at 2 and the period at 5. The trigger
                // delay of 3 is capped at 2, which equals the duration.
                Assert.Equal("PT 655.35 2 5 2", pt.ToString());
                pt.HoldTimeValue = -1; pt.DurationValue = 1e-6; pt.PeriodValue = 1e-3; pt.TriggerDelayTimeValue = -1;
                // At the low end the hold and trigger delay become 0, the duration rises to 0.0005
                // and the period to 0.005.
                Assert.Equal("PT 0 0.0005 0.005 0", pt.ToString());
                // Through the IQualifiedDouble setter the trigger delay is bounded by the duration.
                pt.TriggerDelayTime = Q(0.5);
                Assert.Equal(0.0005, pt.TriggerDelayTimeValue);
                // Period 0 is AUTO, not clipped up to the minimum.
                pt.PeriodValue = 0;
                Assert.Equal("AUTO", ((QualifiedDoubleWithAlias)pt.Period).Alias);
                Assert.Equal("PT 0 0.0005 0 0.0005", pt.ToString());
                // Values taken under the Null traits snap when conformed.
                var p2 = new Pt { DurationValue = 0.0012345, PeriodValue = 0.0123456 };
                Assert.Equal("PT 0 0.0012345 0.0123456 0", p2.ToString());
                // Conform snaps the values taken under the default traits to the same grid as the
                // setters above.
                Assert.Equal("PT 0 0.001234 0.0123 0", p2.Conform(SmuPulseTimingTraits.AfSmu).ToString());
            }

            [Fact]
            public void PulseNullSettersFallBack()
            {
                var pt = new Pt().Conform(SmuPulseTimingTraits.AfSmu);
                pt.HoldTimeValue = 1; pt.DurationValue = 0.002; pt.PeriodValue = 0.01; pt.TriggerDelayTimeValue = 0.001;
                pt.HoldTime = null; pt.Duration = null; pt.Period = null; pt.TriggerDelayTime = null;
                // Null resets the hold, period and trigger delay to 0, but the duration to 0.001.
                Assert.Equal("PT 0 0.001 0 0", pt.ToString());
                var pi = new Pi { Ranging = SmuIsRanging.Is1mALimitedAuto };
                var pv = new Pv { Ranging = SmuVsRanging.Vs2VLimitedAuto };
                var pwv = new Pwv { Ranging = SmuVsRanging.Vs2VLimitedAuto };
                pi.Ranging = null; pv.Ranging = null; pwv.Ranging = null;
                // Null pulse rangings render 0. The pulse defaults are channel -1, PI compliance 0
                // and PV compliance 1E-09.
                Assert.Equal("PI -1 0 0 0 0", pi.ToString());
                Assert.Equal("PV -1 0 0 0 1E-09", pv.ToString());
                // PWV falls back to mode 1, ranging 0, step 1 and compliance 0.0001.
                Assert.Equal("PWV -1 1 0 0 0 0 1 0.0001", pwv.ToString());
                // Mode and channel setters throw on null rather than falling back.
                Assert.Throws<ArgumentNullException>(() => new Pwi().Mode = null);
                Assert.Throws<ArgumentNullException>(() => new Pi().Channel = null);
            }

            [Fact]
            public void PaWaitTimeIsClampedAndNaNDropsIt()
            {
                // Without a wait time, or with NaN, PA is sent bare.
                Assert.Equal("PA", new Pa().ToString());
                Assert.Equal("PA", new Pa(1) { WaitTime = double.NaN }.ToString());
                // The wait time is clamped to ±99.9999.
                Assert.Equal("PA 99.9999", new Pa(150).ToString());
                Assert.Equal("PA -99.9999", new Pa { WaitTime = -150 }.ToString());
            }
        }

        // The worked examples in the comments of SmuPulseTimingTraits.cs.
        public class PulseTimingExamples
        {
            /// <summary>
            /// The shared AfSmu profile, which has a NaN duty-cycle limit; most checks below use
            /// it.
            /// </summary>
            readonly SmuPulseTimingTraits af = SmuPulseTimingTraits.AfSmu;

            /// <summary>
            /// Overrides only MaxValue, to 0.5, so that the duty-cycle check has a finite limit to
            /// test.
            /// </summary>
            class HalfDutyCycle : SmuPulseTimingTraits.DutyCycleTraits
            {
                public override double MaxValue { get { return 0.5; } }
            }

            // Every shared profile has a NaN duty-cycle limit and the constructor is private.
            static SmuPulseTimingTraits WithHalfDutyCycle()
            {
                // Takes the first non-public instance constructor. The tests depend on its
                // parameter order: measurement delay, pulse delay, duration, then duty-cycle
                // traits.
                ConstructorInfo ctor = typeof(SmuPulseTimingTraits).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance)[0];
                return (SmuPulseTimingTraits)ctor.Invoke(new object[] {
                    new SmuPulseTimingTraits.MeasurementDelayTraits(), new SmuPulseTimingTraits.AfSmuPulseDelayTraits(),
                    new SmuPulseTimingTraits.AfSmuDurationTraits(), new HalfDutyCycle() });
            }

            [Fact]
            public void DutyCycle_1msAtHalfLimitNeeds2msPeriod()
            {
                var half = WithHalfDutyCycle();
                // At a 0.5 limit a 1 ms pulse needs a period of at least 2 ms, so 1.9 ms fails.
                Assert.True(half.TestDutyCycleConformity(0.001, 0.002));
                Assert.False(half.TestDutyCycleConformity(0.001, 0.0019));
                Assert.True(half.TestDutyCycleConformity(0.001, 0));     // auto period
                Assert.Equal("0.008", Text(half.GetMinPeriod(0, 0.004))); // duty term: 4 ms / 0.5
                Assert.True(af.TestDutyCycleConformity(0.001, 0.0011)); // NaN limit: always true
            }

            [Fact]
            public void Gap_150msPulseIn155msPeriodFails()
            {
                // The gap of 155 - 150 = 5 ms is below the 10 ms needed for pulses over 100 ms.
                Assert.False(af.TestDurationGapConformity(0.15, 0.155));
                Assert.True(af.TestDurationGapConformity(0.15, 0.16));   // exactly 10 ms gap
                Assert.True(af.TestDurationGapConformity(0.1, 0.102));   // at the threshold, 2 ms gap
                Assert.True(af.TestDurationGapConformity(0.001, 0.003));
                // The gap of 2.9 - 1 = 1.9 ms is under the 2 ms needed below the threshold.
                Assert.False(af.TestDurationGapConformity(0.001, 0.0029));
                Assert.False(af.TestDurationGapConformity(0.0004, 0.1)); // duration under range
                Assert.True(af.TestDurationGapConformity(0.15, 0));      // auto period
            }

            [Fact]
            public void AutoMeasurementDelay_Is800us()
            {
                IQualifiedDouble d = af.GetAutoMeasurementDelay(0, 0.001, 200e-6);
                // The expected 0.8 ms equals the 1 ms duration less 200 us.
                Assert.Equal(0.0008, d.Value);
                Assert.Equal("0.0008", Text(d));
                // When the third argument (2 ms) exceeds the 1 ms duration, the result is NaN.
                Assert.True(double.IsNaN(af.GetAutoMeasurementDelay(0, 0.001, 0.002).Value));
            }

            [Fact]
            public void MaxPulseDelay_MinPeriod3msAndMaxPulseDelay7ms()
            {
                double minPeriod;
                IQualifiedDouble d = af.GetMaxPulseDelay(0.001, 0.01, out minPeriod);
                // The minimum period of 3 ms is the 1 ms duration plus a 2 ms gap. The maximum
                // delay is the 10 ms period minus 3 ms, which is 7 ms.
                Assert.Equal(0.003, minPeriod);
                Assert.Equal(0.007, d.Value);
                Assert.Equal("0.007", Text(d));
                // Past the 100 ms threshold the 10 ms gap applies.
                Assert.Equal("0.04", Text(af.GetMaxPulseDelay(0.15, 0.2, out minPeriod)));
                // For a 150 ms pulse the minimum period is 150 + 10 = 160 ms, leaving 200 - 160 =
                // 40 ms of delay.
                Assert.Equal(0.16, minPeriod);
                // GetMinPeriod: floor at 5 ms, 10 ms gap past the threshold, one step up when rounding undercuts.
                Assert.Equal("0.005", Text(af.GetMinPeriod(0, 0.001)));
                Assert.Equal("0.16", Text(af.GetMinPeriod(0, 0.15)));
                // The duration of 3.11 ms plus the 2 ms gap is 5.11 ms. Rounding to 5.1 ms would
                // undercut it, so the result moves up one step to 5.2 ms.
                Assert.Equal("0.0052", Text(af.GetMinPeriod(0, 0.00311)));
            }
        }
    }
}
