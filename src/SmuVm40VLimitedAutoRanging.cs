/*
 * Defines the 40 V limited-auto voltage range: Name "40V LTD" and the V40V boundary, with
 * LimitedAuto inherited as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm40VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm40VLimitedAutoRanging
        : SmuVmLimitedAutoRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "40V LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V40V; } }

        /// <summary>
        /// 13 is the positive counterpart of the -13 used by the 40 V fixed range on the same
        /// boundary.
        /// </summary>
        protected override int Value { get { return 13; } }

        #endregion
    }
}
