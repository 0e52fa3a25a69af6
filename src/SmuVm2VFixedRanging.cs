/*
 * Defines the 2 V fixed voltage range: Name "2V FXD" and the V2V boundary, with Fixed inherited as
 * its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm2VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm2VFixedRanging
        : SmuVmFixedRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "2V FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V2V; } }

        /// <summary>
        /// -11 is the negation of the 11 returned by SmuVm2VLimitedAutoRanging, which shares the
        /// V2V boundary.
        /// </summary>
        protected override int Value { get { return -11; } }

        #endregion
    }
}
