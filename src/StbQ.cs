/*
 * Reuses the status byte query from StbQ488_2 unchanged. It adds a copy constructor and a Clone
 * that returns a new StbQ.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class StbQ : StbQ488_2, ICommand
    {
        public StbQ()
        {
        }

        public StbQ(StbQ x) : base(x)
        {
        }

        public new object Clone()
        {
            return new StbQ(this);
        }
    }
}
