/*
 * Describes the fixed 200 V measurement ranging by its display name, its 200 V boundary and the
 * code -15, which it hands to the base class through Value.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm200VFixedRanging : SmuVmFixedRanging
    {
        public override string Name
        {
            get
            {
                return "200V FXD";
            }
        }

        /// <summary>
        /// The boundary is fixed per class and kept out of the XML, so loading has nothing to
        /// restore.
        /// </summary>
        [XmlIgnore]
        public override IDescriptor Boundary
        {
            get
            {
                return SmuRanging.VBoundary.V200V;
            }
        }

        protected override int Value
        {
            get
            {
                return -15;
            }
        }
    }
}
