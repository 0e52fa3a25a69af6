/*
 * Defines the 500 mV limited-auto voltage range: Name "500mV LTD" and the V500mV boundary, with
 * LimitedAuto inherited as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm500mVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm500mVLimitedAutoRanging
        : SmuVmLimitedAutoRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "500mV LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V500mV; } }

        /// <summary>
        /// 5 pairs with the fixed 500 mV range's -5; this class is listed only in the SetExtend
        /// lists, not in SmuVmRanging.Set.
        /// </summary>
        protected override int Value { get { return 5; } }

        #endregion
    }
}
