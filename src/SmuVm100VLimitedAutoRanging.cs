/*
 * Defines the 100 V limited-auto voltage range: Name "100V LTD" and the V100V boundary, with
 * LimitedAuto inherited as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm100VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm100VLimitedAutoRanging
        : SmuVmLimitedAutoRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "100V LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V100V; } }

        /// <summary>
        /// 14 follows the 11, 12 and 13 of the 2 V, 20 V and 40 V limited-auto ranges.
        /// </summary>
        protected override int Value { get { return 14; } }

        #endregion
    }
}
