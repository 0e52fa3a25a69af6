/*
 * Defines the 20 V limited-auto voltage range: Name "20V LTD" and the V20V boundary, with
 * LimitedAuto inherited as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm20VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm20VLimitedAutoRanging
        : SmuVmLimitedAutoRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "20V LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V20V; } }

        /// <summary>
        /// 12 is the positive counterpart of the -12 used by the 20 V fixed range on the same
        /// boundary.
        /// </summary>
        protected override int Value { get { return 12; } }

        #endregion
    }
}
