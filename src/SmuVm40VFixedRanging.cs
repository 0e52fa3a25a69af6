/*
 * Defines the 40 V fixed voltage range: Name "40V FXD" and the V40V boundary, with Fixed inherited
 * as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm40VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm40VFixedRanging
        : SmuVmFixedRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "40V FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V40V; } }

        /// <summary>
        /// -13 is the negation of the 13 returned by SmuVm40VLimitedAutoRanging, which shares the
        /// V40V boundary.
        /// </summary>
        protected override int Value { get { return -13; } }

        #endregion
    }
}
