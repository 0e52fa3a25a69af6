/*
 * Defines the automatic voltage range. It derives directly from SmuVmRanging instead of from the
 * fixed or limited-auto bases, so no Resolve lookup reaches it, and it reports Mode.Auto with
 * Value 0.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// SMU の SAMPLE 測定で使用する測定レンジの値を表します。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVmAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVmAutoRanging
        : SmuVmRanging
    {
        #region Overrides/Overloads

        public override string Name { get { return "AUTO"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Mode { get { return SmuRanging.Mode.Auto; } }

        /// <summary>
        /// Auto ranging has no single limit, so it reports the None boundary.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.None; } }

        protected override int Value { get { return 0; } }

        #endregion
    }
}
