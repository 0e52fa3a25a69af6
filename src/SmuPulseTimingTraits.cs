/*
 * Describes the timing limits of an SMU pulse: hold time, period, measurement delay, pulse delay,
 * pulse duration and duty cycle. It also snaps values to each quantity's resolution and derives
 * dependent bounds from them. The private constructor is only called by the four shared static
 * instances, so callers pick one of them. Those instances then route every value through the
 * static Qualify helper, using the resolution of the nested traits class in question. Conformity
 * tests and derived limits (max pulse delay, minimum period, max or auto measurement delay)
 * combine the duration and period with the duty-cycle gap thresholds. Periods use 0 (AUTO) as the
 * unbounded case.
 */
using Agilent.B1500.DataModels;
using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

  /// <summary>
  /// Each instance pairs a fixed HoldTime and Period with swappable measurement-delay, pulse-delay,
  /// duration and duty-cycle traits, all held in readonly fields.
  /// </summary>
  public class SmuPulseTimingTraits
  {
    /// <summary>
    /// Null traits have open ranges, zero resolution, no typical pulse delays or durations,
    /// and a NaN duty-cycle limit, so every conformity test passes on range and duty cycle.
    /// </summary>
    public static readonly SmuPulseTimingTraits Null = new SmuPulseTimingTraits(new NullMeasurementDelayTraits(), new NullPulseDelayTraits(), new NullDurationTraits(), new DutyCycleTraits());
    /// <summary>
    /// With AfSmuPulseDelayTraits the pulse-delay range collapses to exactly 0. Duration spans 500
    /// µs to 2 s in 2 µs steps.
    /// </summary>
    public static readonly SmuPulseTimingTraits AfSmu = new SmuPulseTimingTraits(new MeasurementDelayTraits(), new AfSmuPulseDelayTraits(), new AfSmuDurationTraits(), new DutyCycleTraits());
    //
    // Note that values mirror AFSMU, as a PGU chunk is composed of one or more individual pulse samples, represented by individual measurements.
    //
    public static readonly SmuPulseTimingTraits VirtualSmuLormeTix = new SmuPulseTimingTraits(new MeasurementDelayTraits(), new AfSmuPulseDelayTraits(), new AfSmuDurationTraits(), new DutyCycleTraits());
    /// <summary>
    /// Uses the same component traits as AfSmu and VirtualSmuLormeTix, but as separate trait
    /// objects.
    /// </summary>
    public static readonly SmuPulseTimingTraits VirtualSmu = new SmuPulseTimingTraits(new MeasurementDelayTraits(), new AfSmuPulseDelayTraits(), new AfSmuDurationTraits(), new DutyCycleTraits());

    /// <summary>
    /// Hold-time bounds are from 0 to 655.35 in 0.01 steps.
    /// </summary>
    public class HoldTimeTraits
    {
      public double MinValue { get { return 0.0; } }
      public double MaxValue { get { return 655.35; } }
      public double Resolution { get { return 0.01; } }
      public double DefaultValue { get { return 0.0; } } // Same as E5270 instrument default gate query.
    }

    public class PeriodTraits
    {
      public double MinValue { get { return 5E-3; } }
      public double MaxValue { get { return 5.0; } }
      public double Resolution { get { return 0.1E-3; } }
      public double DefaultValue { get { return 0; } }
      /// <summary>
      /// Returns the shared static set, so every PeriodTraits instance exposes the same collection.
      /// </summary>
      public ISet<IQualifiedDouble> TypicalValues { get { return Typicals; } }

      /// <summary>
      /// A period of 0 is AUTO; TestDutyCycleConformity and TestDurationGapConformity both return
      /// true at once when they see it.
      /// </summary>
      public const double AutoValue = 0.0000;
      public const string AutoSymbol = "AUTO";
      /// <summary>
      /// The first entry is the AUTO alias with value 0, built with the 5 ms minimum period as its
      /// adjacent value. It is followed by full-scale typicals from 5 ms to 5 s.
      /// </summary>
      public static readonly ISet<IQualifiedDouble> Typicals = new Set<IQualifiedDouble>(
        CreateAuto(5E-3),
        new FullScaleQualifiedDouble(5E-3),
        new FullScaleQualifiedDouble(10E-3),
        new FullScaleQualifiedDouble(20E-3),
        new FullScaleQualifiedDouble(50E-3),
        new FullScaleQualifiedDouble(100E-3),
        new FullScaleQualifiedDouble(200E-3),
        new FullScaleQualifiedDouble(0.5),
        new FullScaleQualifiedDouble(1.0),
        new FullScaleQualifiedDouble(2.0),
        new FullScaleQualifiedDouble(5.0)
        );

      public IQualifiedDouble CreateAutoPeriod()
      {
        // Passes MinValue (5 ms) as the adjacent value, matching the AUTO entry in Typicals.
        return CreateAuto(MinValue);
      }

      static private IQualifiedDouble CreateAuto(double adjacent)
      {
        // Builds a qualified 0 with the AUTO symbol as alias, a valid qualifier and int.MaxValue
        // as the second argument, the same as Qualify uses.
        return new QualifiedDoubleWithAlias(AutoValue, int.MaxValue, adjacent, new ValidValidityQualifier(), AutoSymbol);
      }
    }

    public class MeasurementDelayTraits
    {
      /// <summary>
      /// Virtual so that NullMeasurementDelayTraits can open the range and drop the resolution to
      /// 0.
      /// </summary>
      public virtual double MinValue { get { return 2E-6; } }
      public virtual double MaxValue { get { return 4.99; } }
      public virtual double Resolution { get { return 2E-6; } }
      public double DefaultValue { get { return 0; } }
      public ISet<IQualifiedDouble> TypicalValues { get { return Typicals; } }

      public const double AutoValue = 0.0000;
      public const string AutoSymbol = "AUTO";
      /// <summary>
      /// The AUTO alias at 2 µs leads, followed by full-scale typicals from 2 µs up to MaxValue
      /// 4.99 s.
      /// </summary>
      public static readonly ISet<IQualifiedDouble> Typicals = new Set<IQualifiedDouble>(
        CreateAuto(2E-6),
        new FullScaleQualifiedDouble(2E-6),
        new FullScaleQualifiedDouble(6E-6),
        new FullScaleQualifiedDouble(10E-6),
        new FullScaleQualifiedDouble(20E-6),
        new FullScaleQualifiedDouble(50E-6),
        new FullScaleQualifiedDouble(100E-6),
        new FullScaleQualifiedDouble(200E-6),
        new FullScaleQualifiedDouble(500E-6),
        new FullScaleQualifiedDouble(1E-3),
        new FullScaleQualifiedDouble(2E-3),
        new FullScaleQualifiedDouble(5E-3),
        new FullScaleQualifiedDouble(10E-3),
        new FullScaleQualifiedDouble(20E-3),
        new FullScaleQualifiedDouble(50E-3),
        new FullScaleQualifiedDouble(100E-3),
        new FullScaleQualifiedDouble(200E-3),
        new FullScaleQualifiedDouble(500E-3),
        new FullScaleQualifiedDouble(1.0),
        new FullScaleQualifiedDouble(2.0),
        new FullScaleQualifiedDouble(4.99)
        );

      public IQualifiedDouble CreateAutoMeasurementDelay()
      {
        // MinValue is virtual, so for NullMeasurementDelayTraits the AUTO value's adjacent value
        // is 0 rather than 2 µs.
        return CreateAuto(MinValue);
      }

      static private IQualifiedDouble CreateAuto(double adjacent)
      {
        return new QualifiedDoubleWithAlias(AutoValue, int.MaxValue, adjacent, new ValidValidityQualifier(), AutoSymbol);
      }
    }

    /// <summary>
    /// MinValue and DefaultValue are fixed at 0 for every pulse-delay kind. Subclasses set the
    /// upper bound and typicals, and may change the 2 µs resolution.
    /// </summary>
    public abstract class PulseDelayTraits
    {
      public double MinValue { get { return 0.0; } }
      abstract public double MaxValue { get; }
      virtual public double Resolution { get { return 2.0E-6; } }
      public double DefaultValue { get { return 0.0; } }
      abstract public ISet<IQualifiedDouble> TypicalValues { get; }
    }

    /// <summary>
    /// DefaultValue is fixed at 1 ms for every duration kind. CreateDefaultDuration qualifies it to
    /// the subclass resolution.
    /// </summary>
    public abstract class DurationTraits
    {
      abstract public double MinValue { get; }
      abstract public double MaxValue { get; }
      abstract public double Resolution { get; }
      public double DefaultValue { get { return 1E-3; } }
      abstract public ISet<IQualifiedDouble> TypicalValues { get; }
    }

    public class DutyCycleTraits
    {
      /// <summary>
      /// TestDutyCycleConformity and GetMinPeriod both branch on IsNaN here. Every shared instance
      /// uses this base class, so for them the duty-cycle limit never constrains anything.
      /// </summary>
      virtual public double MaxValue { get { return double.NaN; } } // A NaN implies that the test is always true.
      //
      public double DurationThreshold { get { return 0.1; } }
      public double MinGapSubthreshold { get { return 0.002; } }
      public double MinGapThreshold { get { return 0.01; } }
    }

    public class NullMeasurementDelayTraits : MeasurementDelayTraits
    {
      public override double MinValue { get { return 0.0; } }
      public override double MaxValue { get { return double.MaxValue; } }
      public override double Resolution { get { return 0.0; } }
    }

    public class NullPulseDelayTraits : PulseDelayTraits
    {
      /// <summary>
      /// An empty set, so Null traits offer no typical pulse delays.
      /// </summary>
      public static readonly ISet<IQualifiedDouble> Typicals = new Set<IQualifiedDouble>(new IQualifiedDouble[0]);
      public override double MaxValue { get { return double.MaxValue; } }
      public override double Resolution { get { return 0.0; } }
      public override ISet<IQualifiedDouble> TypicalValues { get { return Typicals; } }
    }

    public class AfSmuPulseDelayTraits : PulseDelayTraits
    {
      public static readonly ISet<IQualifiedDouble> Typicals = new Set<IQualifiedDouble>(
        new FullScaleQualifiedDouble(0.0)
        );
      /// <summary>
      /// MaxValue equals the inherited MinValue of 0, so the only allowed pulse delay is 0, which
      /// is also the single typical value.
      /// </summary>
      public override double MaxValue { get { return 0.0; } }
      public override ISet<IQualifiedDouble> TypicalValues { get { return Typicals; } }
    }

    public class NullDurationTraits : DurationTraits
    {
      public override double MinValue { get { return 0.0; } }
      public override double MaxValue { get { return double.MaxValue; } }
      public override double Resolution { get { return 0.0; } }
      /// <summary>
      /// Empty set: the Null instance lists no typical durations.
      /// </summary>
      public static readonly ISet<IQualifiedDouble> Typicals = new Set<IQualifiedDouble>(
        new IQualifiedDouble[0]
        );
      public override ISet<IQualifiedDouble> TypicalValues { get { return Typicals; } }
    }

    public class AfSmuDurationTraits : DurationTraits
    {
      public override double MinValue { get { return 500E-6; } }
      public override double MaxValue { get { return 2; } }
      public override double Resolution { get { return 2E-6; } }
      /// <summary>
      /// Full-scale typicals cover the whole range, from MinValue 500 µs to MaxValue 2 s.
      /// </summary>
      public static readonly ISet<IQualifiedDouble> Typicals = new Set<IQualifiedDouble>(
        new FullScaleQualifiedDouble(500E-6),
        new FullScaleQualifiedDouble(1E-3),
        new FullScaleQualifiedDouble(2E-3),
        new FullScaleQualifiedDouble(5E-3),
        new FullScaleQualifiedDouble(10E-3),
        new FullScaleQualifiedDouble(20E-3),
        new FullScaleQualifiedDouble(50E-3),
        new FullScaleQualifiedDouble(100E-3),
        new FullScaleQualifiedDouble(200E-3),
        new FullScaleQualifiedDouble(500E-3),
        new FullScaleQualifiedDouble(1.0),
        new FullScaleQualifiedDouble(2.0)
        );
      public override ISet<IQualifiedDouble> TypicalValues { get { return Typicals; } }
    }

    private SmuPulseTimingTraits(
      MeasurementDelayTraits measurementDelay,
      PulseDelayTraits pulseDelay,
      DurationTraits duration,
      DutyCycleTraits dutyCycle
      )
    {
      MeasurementDelay = measurementDelay;
      PulseDelay = pulseDelay;
      Duration = duration;
      DutyCycle = dutyCycle;
    }

    /// <summary>
    /// HoldTime and Period are created per instance and are the same for every kind. The other four
    /// come from the constructor.
    /// </summary>
    public readonly HoldTimeTraits HoldTime = new HoldTimeTraits();
    public readonly PeriodTraits Period = new PeriodTraits();
    public readonly MeasurementDelayTraits MeasurementDelay;
    public readonly PulseDelayTraits PulseDelay;
    public readonly DurationTraits Duration;
    public readonly DutyCycleTraits DutyCycle;

    public IQualifiedDouble CreateDefaultHoldTime()
    {
      // The default hold time is 0, qualified to the 0.01 hold-time resolution.
      return Qualify(HoldTime.DefaultValue, HoldTime.Resolution);
    }

    public IQualifiedDouble QualifyHoldTime(double value)
    {
      return Qualify(value, HoldTime.Resolution);
    }

    public IQualifiedDouble CreateDefaultPeriod()
    {
      // The default period is the AUTO alias (value 0), not a plain number, so the conformity
      // tests treat it as unbounded.
      return Period.CreateAutoPeriod();
    }

    public IQualifiedDouble QualifyPeriod(double value)
    {
      return Qualify(value, Period.Resolution);
    }

    public IQualifiedDouble CreateDefaultMeasurementDelay()
    {
      // The default measurement delay is the AUTO alias from the instance's MeasurementDelay
      // traits.
      return MeasurementDelay.CreateAutoMeasurementDelay();
    }

    public IQualifiedDouble QualifyMeasurementDelay(double value)
    {
      return Qualify(value, MeasurementDelay.Resolution);
    }

    public IQualifiedDouble CreateDefaultPulseDelay()
    {
      return Qualify(PulseDelay.DefaultValue, PulseDelay.Resolution);
    }

    public IQualifiedDouble QualifyPulseDelay(double value)
    {
      return Qualify(value, PulseDelay.Resolution);
    }

    public IQualifiedDouble CreateDefaultDuration()
    {
      return Qualify(Duration.DefaultValue, Duration.Resolution);
    }

    public IQualifiedDouble QualifyDuration(double value)
    {
      return Qualify(value, Duration.Resolution);
    }

    public bool TestDutyCycleConformity(
      double duration,
      double period
      )
    {
      // Returns true without checking anything when the period is AUTO or when there is no
      // duty-cycle limit (NaN). Under the shared instances that covers every call.
      if (period == PeriodTraits.AutoValue || double.IsNaN(DutyCycle.MaxValue))
      {
        //
        // Unbounded test is not applicable.
        //
        return true;
      }

      duration = Qualify(duration, Duration.Resolution).Value;
      // The period is qualified at period resolution first, then again at duration resolution.
      // This puts it on the same footing as minPeriod in the comparison below.
      period = Qualify(Qualify(period, Period.Resolution).Value, Duration.Resolution).Value;

      // The minimum period is duration divided by the max duty cycle. For example, a 1 ms pulse at
      // a 0.5 limit needs a period of at least 2 ms.
      var minPeriod = Qualify((duration / DutyCycle.MaxValue), Duration.Resolution).Value;
      return (period >= minPeriod);
    }

    public bool TestDurationGapConformity(
      double duration,
      double period
      )
    {
      // Only AUTO skips the check. Otherwise the gap and duration range are always tested,
      // whatever the duty-cycle limit.
      if (period == PeriodTraits.AutoValue)
      {
        //
        // Unbounded test is not applicable.
        //
        return true;
      }
      
      duration = Qualify(duration, Duration.Resolution).Value;
      period = Qualify(period, Period.Resolution).Value;

      var threshold = Qualify(DutyCycle.DurationThreshold, Duration.Resolution).Value;
      // Example: duration 1 ms, period 5 ms gives a 4 ms gap, which is at least the 2 ms
      // sub-threshold minimum, so it passes. Duration 0.5 s, period 0.505 s gives a 5 ms gap,
      // below the 10 ms minimum, so it fails.
      var gap = Qualify(period - duration, Duration.Resolution).Value;
      var gapMin = Qualify(duration <= threshold ? DutyCycle.MinGapSubthreshold : DutyCycle.MinGapThreshold, Duration.Resolution).Value;

      var durationMin = Qualify(Duration.MinValue, Duration.Resolution).Value;
      var durationMax = Qualify(Duration.MaxValue, Duration.Resolution).Value;

      // Also rejects durations outside the traits' range. For AfSmu that is 500 µs to 2 s, while
      // Null traits accept any non-negative duration.
      return (gap >= gapMin) && (duration >= durationMin) && (duration <= durationMax);
    }

    public bool TestDuration(double duration)
    {
      // Both ends of the range are qualified the same way as the duration, so the comparison uses
      // matching resolutions.
      duration = Qualify(duration, Duration.Resolution).Value;
      var durationMin = Qualify(Duration.MinValue, Duration.Resolution).Value;
      var durationMax = Qualify(Duration.MaxValue, Duration.Resolution).Value;

      return (duration >= durationMin) && (duration <= durationMax);
    }

    /// <summary>
    /// Example: period 10 ms, aperture 1 ms gives 10 − 1 − 2 = 7 ms maximum delay.
    /// </summary>
    public IQualifiedDouble GetMaxMeasurementDelay(double aperture, double period)
    {
      //
      // Compute max delay as period but with a gap
      //
      period = Qualify(period, Period.Resolution).Value;  // Period is whole number of resolution, don't need to cast to Delay

      // 
      // NOTE:  auto-measurement delay right justifies acquisition, and has a 2ms gap to the next pulse.
      //        (Either alternatively IS the largest manual-specified measurement gap.)
      //
      return Qualify(period - aperture - DutyCycle.MinGapSubthreshold, MeasurementDelay.Resolution);
    }

    public IQualifiedDouble GetAutoMeasurementDelay(double pulseDelay, double duration, double aperture)
    {
      // Each input is qualified to its own resolution before the sum, so the result follows the
      // snapped values.
      pulseDelay = Qualify(pulseDelay, PulseDelay.Resolution).Value;
      duration = Qualify(duration, Duration.Resolution).Value;

      // This places the aperture so it ends with the pulse. For example, pulse delay 0, duration 1
      // ms and aperture 200 µs give 800 µs.
      var measurementDelay = Qualify(pulseDelay + duration - aperture, MeasurementDelay.Resolution);

      // This prevents the auto delay from being set when the aperture is too long for there to valid auto measurement delay,
      // specifically when having insufficient aperture to capture the entire pulse.
      return measurementDelay.Value >= 0 ? measurementDelay : Qualify(double.NaN, MeasurementDelay.Resolution);
    }

    public IQualifiedDouble GetMaxPulseDelay(
      double duration,
      double period
      )
    {
      // Convenience overload that discards the computed minPeriod.
      double minPeriod;
      return GetMaxPulseDelay(duration, period, out minPeriod);
    }

    public IQualifiedDouble GetMaxPulseDelay(
      double duration,
      double period,
      out double minPeriod
      )
    {
      // According to B1500A programming guide, the upper bounds on pulse delay, PD, is:
      // 
      //   PD <= Period - max(duration + GAP, minPeriod)
      //   where...
      //
      //     GAP is a timing threshold:
      //
      //        2ms (minimum gap duration ) if duration <= 100ms (max pulse duration for gap of sub-threshold 10ms)
      //       10ms (approximate minimum gap duration ) if duration > 100ms
      //
      //     minPeriod is the minimum total time spanned by a pulse, which is the sum the pulse delay, pulse duration, and trailing gap.
      //

      duration = Qualify(duration, Duration.Resolution).Value;

      // Phase one assumes the 2 ms gap, which gives the largest possible pulse delay.
      var minGapDurationForPulseDelay = Qualify(DutyCycle.MinGapSubthreshold , Duration.Resolution).Value;    // This yields the Max pulse delay.
      var minNextPeriod = Qualify(duration + minGapDurationForPulseDelay, PulseDelay.Resolution).Value;
      minPeriod = Qualify(minNextPeriod, Period.Resolution).Value;
      // If snapping to the period grid leaves minPeriod shorter than duration plus gap, it is
      // raised by one period step. Otherwise the returned delay would leave too small a gap.
      if(Qualify(minPeriod, PulseDelay.Resolution).Value < minNextPeriod)
      {
        minPeriod = Qualify(minNextPeriod + Period.Resolution, Period.Resolution).Value;
      }

      var maxPulseDelay = Qualify(period - minPeriod, PulseDelay.Resolution);
      
      var maxdur = Qualify(maxPulseDelay.Value + duration, maxPulseDelay.Resolution);
      var durThreshold = Qualify(DutyCycle.DurationThreshold, maxPulseDelay.Resolution);
      // The 2 ms gap holds only while the delayed pulse ends by 0.1 s. For example, duration 1 ms
      // and period 10 ms give minPeriod 3 ms and a max delay of 7 ms. Since 7 + 1 = 8 ms, which is
      // at most 100 ms, the 7 ms is returned.
      if (maxdur.Value <= durThreshold.Value)
      {
        return maxPulseDelay;
      }

      // Phase two repeats the calculation with the 10 ms gap. For example, duration 50 ms and
      // period 1 s first give a 948 ms delay, but 998 ms exceeds 100 ms, so the result becomes 1 −
      // 0.06 = 940 ms.
      var minGapDurationForUsablePulse = Qualify(DutyCycle.MinGapThreshold, Duration.Resolution).Value;  // This is the maximum 'usable' pulse delay.
      minNextPeriod = Qualify(duration + minGapDurationForUsablePulse, PulseDelay.Resolution).Value;
      minPeriod = Qualify(minNextPeriod, Period.Resolution).Value;
      if (Qualify(minPeriod, PulseDelay.Resolution).Value < minNextPeriod)
      {
        minPeriod = Qualify(minNextPeriod + Period.Resolution, Period.Resolution).Value;
      }
      // minPeriod reports whichever phase's value produced the returned delay.
      return Qualify(period - minPeriod, PulseDelay.Resolution);
    }

    public IQualifiedDouble GetMinPeriod(double pulseDelay, double duration)
    {
      pulseDelay = Qualify(pulseDelay, PulseDelay.Resolution).Value;
      duration = Qualify(duration, Duration.Resolution).Value;

      // Delay plus duration is qualified at the finer of the two resolutions so that neither
      // term's resolution is lost.
      var nextPeriodResolution = Math.Min(PulseDelay.Resolution, Duration.Resolution);
      var nextPeriod = Qualify(pulseDelay + duration, nextPeriodResolution);
      var durThreshold = Qualify(DutyCycle.DurationThreshold, nextPeriod.Resolution).Value;
      // The gap choice here tests delay plus duration against 0.1 s, the same as phase one of
      // GetMaxPulseDelay.
      var minGap = Qualify(nextPeriod.Value <= durThreshold ? DutyCycle.MinGapSubthreshold : DutyCycle.MinGapThreshold, Duration.Resolution).Value;
    
      // Example with no duty-cycle limit: pulse delay 0 and duration 1 ms give max(1 + 2 ms, 5
      // ms), so the 5 ms minimum period wins.
      var minPeriod = Qualify(Double.IsNaN(DutyCycle.MaxValue) ?
        Math.Max(nextPeriod.Value + minGap, Period.MinValue) :
        Math.Max(duration / DutyCycle.MaxValue, Math.Max(nextPeriod.Value + minGap, Period.MinValue))
        , nextPeriod.Resolution);

      var minPeriodResolved = Qualify(minPeriod.Value, Period.Resolution);
      // If the period-resolution value, re-expressed at the finer resolution, falls short of the
      // exact minimum, one period step is added. That keeps the result on the period grid and
      // never below the minimum.
      return Qualify(minPeriodResolved.Value, minPeriod.Resolution).Value >= minPeriod.Value ? minPeriodResolved : Qualify(minPeriod.Value + Period.Resolution, Period.Resolution);
    }

    private static IQualifiedDouble Qualify(double value, double resolution)
    {
      // Every qualified value here carries a valid qualifier and int.MaxValue as its second
      // argument. Only the value and the resolution differ between calls.
      return new QualifiedDouble(value, int.MaxValue, resolution, new ValidValidityQualifier());
    }
  }
}
