/*
 * The ON switch state: its Name "ON" is what ToString and Switch.FindInSet compare against, and
 * its Value is 1.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("SwitchOn", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SwitchOn : Switch
    {
        public override string Name
        {
            get { return "ON"; }
        }

        protected override int Value
        {
            get { return 1; }
        }
    }
}
