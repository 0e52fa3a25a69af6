/*
 * Defines a fixed family of voltage ranges, each a stateless subclass that returns constant
 * full-scale, nominal and resolution values. SmuVsRange exposes one shared static instance per
 * subclass. In all seven subclasses the absolute maximum equals the nominal value, and the maximum
 * divided by the resolution comes to 20000 steps.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;

    public abstract class SmuVsRange
    {
        /// <summary>
        /// Each field holds one shared instance, so every user of a field sees the same constant
        /// values.
        /// </summary>
        public static readonly SmuVsRange Vs500mV = new SmuVs500mVRange();
        public static readonly SmuVsRange Vs2V = new SmuVs2VRange();
        public static readonly SmuVsRange Vs5V = new SmuVs5VRange();
        public static readonly SmuVsRange Vs20V = new SmuVs20VRange();
        public static readonly SmuVsRange Vs40V = new SmuVs40VRange();
        public static readonly SmuVsRange Vs100V = new SmuVs100VRange();
        public static readonly SmuVsRange Vs200V = new SmuVs200VRange();

        /// <summary>
        /// Protected, so instances come only through subclasses such as those below.
        /// </summary>
        protected SmuVsRange() { }

        public abstract double AbsMaxValue { get; }
        public abstract double NominalValue { get; }
        public abstract double Resolution { get; }
    }


    /// <summary>
    /// 500 mV range: 0.5 / 25E-6 = 20000 steps across the full scale.
    /// </summary>
    public class SmuVs500mVRange : SmuVsRange
    {
        public override double AbsMaxValue
        {
            get
            {
                return 0.5;
            }
        }

        public override double NominalValue
        {
            get
            {
                return 0.500;
            }
        }

        public override double Resolution
        {
            get
            {
                // A quarter of the 2 V range's 0.0001, just as 0.5 is a quarter of 2.0.
                return 25E-6;
            }
        }
    }

    /// <summary>
    /// 2 V range: 2.0 / 0.0001 = 20000 steps.
    /// </summary>
    public class SmuVs2VRange : SmuVsRange
    {
        public override double AbsMaxValue
        {
            get
            {
                return 2.0;
            }
        }

        public override double NominalValue
        {
            get
            {
                return 2.0;
            }
        }

        public override double Resolution
        {
            get
            {
                return 0.0001;
            }
        }
    }

    /// <summary>
    /// 5 V range: 5.0 / 0.00025 = 20000 steps.
    /// </summary>
    public class SmuVs5VRange : SmuVsRange
    {
        public override double AbsMaxValue
        {
            get
            {
                return 5.0;
            }
        }

        public override double NominalValue
        {
            get
            {
                return 5.0;
            }
        }

        public override double Resolution
        {
            get
            {
                return 0.00025;
            }
        }
    }

    /// <summary>
    /// 20 V range: 20 / 0.001 = 20000 steps, ten times the 2 V range in both scale and resolution.
    /// </summary>
    public class SmuVs20VRange : SmuVsRange
    {
        public override double AbsMaxValue
        {
            get
            {
                return 20;
            }
        }

        public override double NominalValue
        {
            get
            {
                return 20;
            }
        }

        public override double Resolution
        {
            get
            {
                return 0.001;
            }
        }
    }

    /// <summary>
    /// 40 V range: 40 / 0.002 = 20000 steps.
    /// </summary>
    public class SmuVs40VRange : SmuVsRange
    {
        public override double AbsMaxValue
        {
            get
            {
                return 40;
            }
        }

        public override double NominalValue
        {
            get
            {
                return 40;
            }
        }

        public override double Resolution
        {
            get
            {
                return 0.002;
            }
        }
    }

    /// <summary>
    /// 100 V range: 100 / 0.005 = 20000 steps.
    /// </summary>
    public class SmuVs100VRange : SmuVsRange
    {
        public override double AbsMaxValue
        {
            get
            {
                return 100;
            }
        }

        public override double NominalValue
        {
            get
            {
                return 100;
            }
        }

        public override double Resolution
        {
            get
            {
                return 0.005;
            }
        }
    }

    /// <summary>
    /// 200 V range: 200 / 0.01 = 20000 steps; the largest scale, with the coarsest resolution.
    /// </summary>
    public class SmuVs200VRange : SmuVsRange
    {
        public override double AbsMaxValue
        {
            get
            {
                return 200;
            }
        }

        public override double NominalValue
        {
            get
            {
                return 200;
            }
        }

        public override double Resolution
        {
            get
            {
                return 0.01;
            }
        }
    }
}
