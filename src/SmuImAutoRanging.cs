/*
 * Describes the auto-ranging choice for current measurement: it names itself AUTO, reports the
 * Auto mode, has the None boundary and a Value of 0.
 */
using Agilent.B1500.DataModels;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("SmuImAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuImAutoRanging : SmuImRanging
    {
        public override string Name
        {
            get { return "AUTO"; }
        }

        [XmlIgnore]
        public override IDescriptor Mode
        {
            get { return SmuRanging.Mode.Auto; }
        }

        [XmlIgnore]
        public override IDescriptor Boundary
        {
            // Neither LookUp overload takes this type, and None has no row in either coefficient
            // table.
            get { return SmuRanging.IBoundary.None; }
        }

        protected override int Value
        {
            get { return 0; }
        }
    }
}
