/*
 * Defines the 20 V fixed voltage range: Name "20V FXD" and the V20V boundary, with Fixed inherited
 * as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm20VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm20VFixedRanging
        : SmuVmFixedRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "20V FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V20V; } }

        /// <summary>
        /// -12 is the negation of the 12 returned by SmuVm20VLimitedAutoRanging, which shares the
        /// V20V boundary.
        /// </summary>
        protected override int Value { get { return -12; } }

        #endregion
    }
}
