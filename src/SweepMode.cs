/*
 * Defines the four sweep modes as combinations of a scale (linear or log) and a locus (single or
 * double), each kept as a shared descriptor. The static constructor builds the Scales and Loci
 * descriptor sets and one instance per combination. Decode finds a mode by its integer Code, Map
 * finds one by its scale and locus pair, and Enumerate hands out a copy of the list. Subclasses
 * supply Locus, Scale and SampleCountCoeff.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class SweepMode : MbrIntegralAsciiCommandParameter, ISweepMode
    {
        public static readonly IDescriptor LinearScale;
        public static readonly IDescriptor LogScale;
        public static readonly IDescriptorSet Scales;
        public static readonly IDescriptor SingleLocus;
        public static readonly IDescriptor DoubleLocus;
        public static readonly IDescriptorSet Loci;

        public static readonly SweepMode LinearSingle;
        public static readonly SweepMode LogSingle;
        public static readonly SweepMode LinearDouble;
        public static readonly SweepMode LogDouble;

        private static readonly SweepMode[] enumeration;
        
        
        static SweepMode()
        {
            DescriptorSet scales = new DescriptorSet();
            scales.Add(SweepMode.LinearScale = new Descriptor("Linear")); 
            scales.Add(SweepMode.LogScale = new Descriptor("Log")); 
            SweepMode.Scales = scales;

            DescriptorSet loci = new DescriptorSet();
            loci.Add(SweepMode.SingleLocus = new Descriptor("Single")); 
            loci.Add(SweepMode.DoubleLocus = new Descriptor("Double")); 
            SweepMode.Loci = loci;

            // The order of modes sets the search order for Decode and Map: linear single, log
            // single, linear double, log double.
            SweepMode[] modes = new SweepMode[4];
            modes[0] = SweepMode.LinearSingle = new LinearSingleSweepMode();
            modes[1] = SweepMode.LogSingle = new LogSingleSweepMode();
            modes[2] = SweepMode.LinearDouble = new LinearDoubleSweepMode();
            modes[3] = SweepMode.LogDouble = new LogDoubleSweepMode();
            SweepMode.enumeration = modes;
        }

        /// <summary>
        /// Returns the first locus whose ToString exactly equals value (ordinal, case-sensitive),
        /// or null when none matches.
        /// </summary>
        public static IDescriptor FindInLoci(string value)
        {
            for (int i = 0; i < SweepMode.Loci.Count; i++)
            {
                if (SweepMode.Loci[i].ToString() == value)
                {
                    return SweepMode.Loci[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Marked obsolete with error set to true, so any call to it fails to compile.
        /// </summary>
        [System.Obsolete("DO NOT USE", true)]
        public static IDescriptor FindInScales(string value)
        {
            for (int i = 0; i < SweepMode.Scales.Count; i++)
            {
                if (SweepMode.Scales[i].ToString() == value)
                {
                    return SweepMode.Scales[i];
                }
            }
            return null;
        }

        public static int EnumerationLength
        {
            get
            {
                return SweepMode.enumeration.Length;
            }
        }

        /// <summary>
        /// Returns a copy, so callers can change their array without altering the shared list.
        /// </summary>
        public static SweepMode[] Enumerate()
        {
            return (SweepMode[])SweepMode.enumeration.Clone();
        }

        public static SweepMode Decode(int code)
        {
            foreach (SweepMode mode in SweepMode.enumeration)
            {
                if (mode.Code == code) return mode;
            }
            // No match raises an ArgumentException with no message.
            throw new System.ArgumentException();
        }

        /// <summary>
        /// Example: Map(LinearScale, DoubleLocus) skips LinearSingle because the locus differs and
        /// LogSingle because the scale differs, then returns LinearDouble. Null arguments throw
        /// ArgumentNullException, and a pair no mode covers throws ArgumentOutOfRangeException.
        /// </summary>
        public static SweepMode Map(IDescriptor scale, IDescriptor locus)
        {
            if (null == scale || null == locus) throw new System.ArgumentNullException();
            foreach (SweepMode mode in SweepMode.enumeration)
            {
                if (mode.Scale.Equals(scale) && mode.Locus.Equals(locus)) return mode;
            }
            throw new System.ArgumentOutOfRangeException();
        }

        protected SweepMode()
        {
        }

        [XmlIgnore]
        public abstract IDescriptor Locus { get; }
        [XmlIgnore]
        public abstract IDescriptor Scale { get; }
        /// <summary>
        /// 1 for the single-locus modes and 2 for the double-locus modes.
        /// </summary>
        public abstract int SampleCountCoeff { get; }
    }
}
