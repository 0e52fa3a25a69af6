/*
 * Describes the linear double sweep mode as a constant object. It takes LinearScale from
 * LinearSweepMode and adds DoubleLocus, so SweepMode.Map(LinearScale, DoubleLocus) and
 * LinearSweepMode.Double both resolve to an instance of this class.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class LinearDoubleSweepMode : LinearSweepMode
    {
        public LinearDoubleSweepMode()
        {
        }

        [XmlIgnore]
        public override IDescriptor Locus
        {
            get
            {
                return SweepMode.DoubleLocus;
            }
        }

        public override int SampleCountCoeff
        {
            get
            {
                // Double-locus modes report 2 here, against 1 for the single-locus modes.
                return 2;
            }
        }

        protected override int Value
        {
            get
            {
                return 3;
            }
        }
    }
}
