/*
 * Logarithmic sweep mode whose Locus is SweepMode.DoubleLocus, SampleCountCoeff is 2 and Value is
 * 4; Locus is excluded from XML serialization because it only returns a shared descriptor.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("LogDoubleSweepMode", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class LogDoubleSweepMode : LogSweepMode
    {
        [XmlIgnore()]
        public override IDescriptor Locus
        {
            get { return SweepMode.DoubleLocus; }
        }

        public override int SampleCountCoeff
        {
            get { return 2; }
        }

        protected override int Value
        {
            get { return 4; }
        }
    }
}
