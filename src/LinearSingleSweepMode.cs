/*
 * Describes the linear single sweep mode as a constant object. LinearScale comes from
 * LinearSweepMode and this class adds SingleLocus, so SweepMode.Map(LinearScale, SingleLocus)
 * picks it, and it is first in both SweepMode's and LinearSweepMode's enumerations.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class LinearSingleSweepMode : LinearSweepMode
    {
        public LinearSingleSweepMode()
        {
        }

        [XmlIgnore]
        public override IDescriptor Locus
        {
            get
            {
                return SweepMode.SingleLocus;
            }
        }

        public override int SampleCountCoeff
        {
            get
            {
                return 1;
            }
        }

        protected override int Value
        {
            get
            {
                // This Value of 1 sets it apart from LogSingleSweepMode, which returns 2, and
                // LinearDoubleSweepMode, which returns 3.
                return 1;
            }
        }
    }
}
