/*
 * Base of the voltage measurement ranging values: each subclass fixes a Name, a Mode, a VBoundary
 * descriptor and an integer Value. This class keeps one shared instance of each of the fifteen
 * subclasses. Decode maps an integer code back to one of those instances by searching Set, then
 * SetExtend, and ToString reports Name.
 */
#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [XmlRoot("SmuVmRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class SmuVmRanging
        : Generic.Intrinsics.MbrIntegralAsciiCommandParameter
        , Spa.Intrinsics.ServiceInterface.ISmuVmRanging
    {
        #region Static readonly fields

        public static readonly SmuVmRanging VmAuto = new SmuVmAutoRanging();
        public static readonly SmuVmRanging Vm500mVLimitedAuto = new SmuVm500mVLimitedAutoRanging();
        public static readonly SmuVmRanging Vm5VLimitedAuto = new SmuVm5VLimitedAutoRanging();
        public static readonly SmuVmRanging Vm2VLimitedAuto = new SmuVm2VLimitedAutoRanging();
        public static readonly SmuVmRanging Vm20VLimitedAuto = new SmuVm20VLimitedAutoRanging();
        public static readonly SmuVmRanging Vm40VLimitedAuto = new SmuVm40VLimitedAutoRanging();
        public static readonly SmuVmRanging Vm100VLimitedAuto = new SmuVm100VLimitedAutoRanging();
        public static readonly SmuVmRanging Vm200VLimitedAuto = new SmuVm200VLimitedAutoRanging();
        public static readonly SmuVmRanging Vm500mVFixed = new SmuVm500mVFixedRanging();
        public static readonly SmuVmRanging Vm5VFixed = new SmuVm5VFixedRanging();
        public static readonly SmuVmRanging Vm2VFixed = new SmuVm2VFixedRanging();
        public static readonly SmuVmRanging Vm20VFixed = new SmuVm20VFixedRanging();
        public static readonly SmuVmRanging Vm40VFixed = new SmuVm40VFixedRanging();
        public static readonly SmuVmRanging Vm100VFixed = new SmuVm100VFixedRanging();
        public static readonly SmuVmRanging Vm200VFixed = new SmuVm200VFixedRanging();

        /// <summary>
        /// Twelve of the fifteen instances; together with SetExtend it holds every static field
        /// exactly once, so Decode can reach all fifteen.
        /// </summary>
        public static readonly SmuVmRangingSet Set = new SmuVmRangingSet(new SmuVmRanging[] {
            VmAuto,
            Vm2VLimitedAuto,
            Vm20VLimitedAuto,
            Vm40VLimitedAuto,
            Vm100VLimitedAuto,
            Vm200VLimitedAuto,
            Vm500mVFixed,
            Vm5VFixed,
            Vm2VFixed,
            Vm20VFixed,
            Vm40VFixed,
            Vm100VFixed });

        /// <summary>
        /// The remaining three instances: the 500 mV and 5 V limited-auto ranges and the 200 V
        /// fixed range.
        /// </summary>
        public static readonly SmuVmRangingSet SetExtend = new SmuVmRangingSet(new SmuVmRanging[] {
            Vm500mVLimitedAuto,
            Vm5VLimitedAuto,
            Vm200VFixed });

        #endregion

        #region Static methods

        /// <summary>
        /// Compares each instance's Code, supplied by the base class, with code and returns the
        /// first match, checking Set before SetExtend; a code that matches none throws
        /// ArgumentException instead of returning null.
        /// </summary>
        public static SmuVmRanging Decode(int code)
        {
            foreach (SmuVmRanging m in Set) { if (m.Code == code) { return m; } }
            foreach (SmuVmRanging m in SetExtend) { if (m.Code == code) { return m; } }
            throw new ArgumentException();
        }

        #endregion

        #region IRangingSetting Members

        public abstract string Name { get; }

        [XmlIgnore]
        public abstract IDescriptor Mode { get; }

        [XmlIgnore]
        public abstract IDescriptor Boundary { get; }
        #endregion

        #region Overrides/Overloads


        /// <summary>
        /// Returns Name, for example "20V FXD" for Vm20VFixed, so the text shown for a ranging is
        /// its Name.
        /// </summary>
        public override string ToString() { return Name; }

        #endregion

        #region IDescriptor Members

        public string Description
        {
            get { return string.Empty; }
        }

        public string Tag
        {
            get { return null; }
        }

        /// <summary>
        /// Returns this same instance rather than a copy, so a clone is the original object.
        /// </summary>
        public object Clone()
        {
            return this;
        }

        #endregion
    }
}
