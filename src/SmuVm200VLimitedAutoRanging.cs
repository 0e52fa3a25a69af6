using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm200VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm200VLimitedAutoRanging
        : SmuVmLimitedAutoRanging
    {
        #region Overrides/Overloads

        /// <summary>
        /// This setting is listed in the shared Set but only in the extended set of the limited
        /// auto class.
        /// </summary>
        public override string Name { get { return "200V LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200V; } }

        protected override int Value { get { return 15; } }

        #endregion
    }
}
