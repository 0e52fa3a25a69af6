/*
 * Defines the 500 mV fixed voltage range: Name "500mV FXD" and the V500mV boundary, with Fixed
 * inherited as its Mode.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVm500mVFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm500mVFixedRanging
        : SmuVmFixedRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "500mV FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V500mV; } }

        /// <summary>
        /// -5 is the negation of the 5 returned by the 500 mV limited-auto range, which shares this
        /// boundary.
        /// </summary>
        protected override int Value { get { return -5; } }

        #endregion
    }
}
