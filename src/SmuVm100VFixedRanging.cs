namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;

    /// <summary>
    /// Fixed 100 V measurement ranging, the counterpart of SmuVm200VFixedRanging. It carries its
    /// own boundary so Resolve can match it by mode and boundary.
    /// </summary>
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm100VFixedRanging : SmuVmFixedRanging
    {
        public override string Name
        {
            get
            {
                return "100V FXD";
            }
        }

        [XmlIgnore]
        public override IDescriptor Boundary
        {
            get
            {
                return SmuRanging.VBoundary.V100V;
            }
        }

        /// <summary>
        /// Fixed ranging codes are negative. The 100 V and 200 V fixed codes are -14 and -15, the
        /// negatives of the 100 V and 200 V limited auto source codes, 14 and 15.
        /// </summary>
        protected override int Value
        {
            get
            {
                return -14;
            }
        }
    }
}
