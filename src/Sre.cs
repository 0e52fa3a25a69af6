/*
 * Builds an enable command whose single parameter is a StatusByte mask. It extends Sre488_2 with
 * an Enabling pattern that can be copied and is never null.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Sre : Sre488_2, System.ICloneable
    {
        private StatusByte enabling;
        
        public Sre() : base()
        {
            this.enabling = new StatusByte();
        }

        protected Sre(Sre x) : base(x)
        {
            // Clones the mask so that the copy and the original can change bits independently.
            this.enabling = (StatusByte)x.enabling.Clone();
        }

        public StatusByte Enabling
        {
            get
            {
                return this.enabling;
            }

            set
            {
                // Null is replaced by a fresh StatusByte with every bit clear, so Compose always
                // has a parameter to emit.
                this.enabling = (null == value) ? new StatusByte() : value;
            }
        }

        public new object Clone()
        {
            return new Sre(this);
        }

        protected override string Compose()
        {
            return base.Assemble(" ",
                new IAsciiCommandParameter[] {
                    this.enabling
                });
        }
    }
}
