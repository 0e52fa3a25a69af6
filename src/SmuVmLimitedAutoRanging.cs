/*
 * Base of the limited-auto voltage ranges; every subclass reports Mode.LimitedAuto. Its Set and
 * SetExtend hold their own seven instances, separate from those in SmuVmRanging, and Resolve
 * chooses among them.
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
    [XmlRoot("SmuVmLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class SmuVmLimitedAutoRanging : SmuVmRanging
    {
        #region Static readonly fields

        public static readonly SmuVmRangingSet Set = new SmuVmRangingSet(new SmuVmRanging[] {
            new SmuVm2VLimitedAutoRanging(),
            new SmuVm20VLimitedAutoRanging(),
            new SmuVm40VLimitedAutoRanging(),
            new SmuVm100VLimitedAutoRanging() });

        public static readonly SmuVmRangingSet SetExtend = new SmuVmRangingSet(new SmuVmRanging[] {
            new SmuVm500mVLimitedAutoRanging(),
            new SmuVm5VLimitedAutoRanging(),
            new SmuVm200VLimitedAutoRanging() });

        #endregion

        #region Static methods

        /// <summary>
        /// Searches Set, then SetExtend, by Boundary.Equals. V200V, for example, misses Set and is
        /// found in SetExtend as the 200V LTD entry. An unmatched boundary falls back to a new 2V
        /// LTD instance rather than null.
        /// </summary>
        public static SmuVmRanging Resolve(IDescriptor boundary)
        {
            for (int i = 0; i < Set.Count; i++) { if (Set[i].Boundary.Equals(boundary)) { return Set[i]; } }
            for (int i = 0; i < SetExtend.Count; i++) { if (SetExtend[i].Boundary.Equals(boundary)) { return SetExtend[i]; } }
            return new SmuVm2VLimitedAutoRanging();
        }

        #endregion

        #region Overrides/Overloads

        [XmlIgnore]
        public override IDescriptor Mode { get { return SmuRanging.Mode.LimitedAuto; } }

        #endregion
    }
}
