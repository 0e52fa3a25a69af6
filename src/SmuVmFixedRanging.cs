/*
 * Base of the fixed voltage ranges; every subclass reports Mode.Fixed. Resolve maps a VBoundary
 * descriptor to one of this class's own Set or SetExtend instances, which are separate objects
 * from the static fields of SmuVmRanging.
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
    [XmlRoot("SmuVmFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class SmuVmFixedRanging : SmuVmRanging
    {
        #region Static readonly fields

        public static readonly SmuVmRangingSet Set = new SmuVmRangingSet(new SmuVmRanging[] {
            new SmuVm2VFixedRanging(),
            new SmuVm20VFixedRanging(),
            new SmuVm40VFixedRanging(),
            new SmuVm100VFixedRanging() });

        public static readonly SmuVmRangingSet SetExtend = new SmuVmRangingSet(new SmuVmRanging[] {
            new SmuVm500mVFixedRanging(),
            new SmuVm5VFixedRanging(),
            new SmuVm200VFixedRanging() });

        #endregion

        #region Static methods

        /// <summary>
        /// Searches Set, then SetExtend, for the first entry whose Boundary equals boundary. V5V,
        /// for example, misses Set and returns the 5V FXD entry of SetExtend. A boundary matching
        /// nothing yields a new 100V FXD instance instead of null.
        /// </summary>
        public static SmuVmRanging Resolve(IDescriptor boundary)
        {
            for (int i = 0; i < Set.Count; i++) { if (Set[i].Boundary.Equals(boundary)) { return Set[i]; } }
            for (int i = 0; i < SetExtend.Count; i++) { if (SetExtend[i].Boundary.Equals(boundary)) { return SetExtend[i]; } }
            return new SmuVm100VFixedRanging();
        }
        #endregion

        #region Overrides/Overloads

        [XmlIgnore]
        public override IDescriptor Mode { get { return SmuRanging.Mode.Fixed; } }

        #endregion
    }
}
