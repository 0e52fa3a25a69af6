/*
 * Defines the 5 V limited-auto voltage range: Name "5V LTD" and the V5V boundary, with LimitedAuto
 * inherited as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm5VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm5VLimitedAutoRanging
        : SmuVmLimitedAutoRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "5V LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V5V; } }

        /// <summary>
        /// 50 pairs with the fixed 5 V range's -50; like the 500 mV range, this class sits only in
        /// the SetExtend lists.
        /// </summary>
        protected override int Value { get { return 50; } }

        #endregion
    }
}
