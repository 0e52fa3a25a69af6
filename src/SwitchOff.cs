/*
 * The OFF switch state: its Name "OFF" is what ToString and Switch.FindInSet compare against, and
 * its Value is 0.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("SwitchOff", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SwitchOff : Switch
    {
        public override string Name
        {
            get { return "OFF"; }
        }

        protected override int Value
        {
            get { return 0; }
        }
    }
}
