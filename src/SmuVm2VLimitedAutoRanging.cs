/*
 * Defines the 2 V limited-auto voltage range: Name "2V LTD" and the V2V boundary, with LimitedAuto
 * inherited as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm2VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm2VLimitedAutoRanging
        : SmuVmLimitedAutoRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "2V LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V2V; } }

        /// <summary>
        /// 11 is the 2 V fixed range's -11 with the sign flipped; SmuVmLimitedAutoRanging.Resolve
        /// falls back to a new instance of this class.
        /// </summary>
        protected override int Value { get { return 11; } }

        #endregion
    }
}
