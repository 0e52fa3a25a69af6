/*
 * Defines the XXRDSERIAL? query, which asks for a serial number chosen by a target number and a
 * module slot. The target is sent as its integer, followed by the slot. A null slot is always
 * replaced with ModuleSlot.Null, and only the slot's integer code is written to XML.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics", ElementName = "XxRdSerialQ")]
    public class XxRdSerialQ
        : AsciiCommand, ICommand, IAsciiCommand, System.ICloneable
    {
        /// <summary>
        /// Several names share a value: SmuSerial and CmuSerial are both 0, and AsuSerial and
        /// ScuuSerial are both 1. Any two names with the same value compare equal and send the same
        /// number.
        /// </summary>
        public enum Targets : int
        {
            SmuSerial       = 0,
            CmuSerial       = 0,
            AsuSerial       = 1,
            ScuuSerial      = 1,

            AsuSerialOnSmu  = 2,
            SmuSerialOnAsu  = 3
        }

        private Targets target;
        private ModuleSlot slot;

        /// <summary>
        /// By default the target is 2, AsuSerialOnSmu, and the slot is ModuleSlot.Null.
        /// </summary>
        public XxRdSerialQ() : this(Targets.AsuSerialOnSmu, ModuleSlot.Null)
        {
        }

        public XxRdSerialQ(Targets target, ModuleSlot slot) : base()
        {
            this.target = target;
            // Null is replaced so that SlotCode and Compose can always read the slot.
            this.slot   = (slot == null) ? ModuleSlot.Null : slot;
        }

        protected XxRdSerialQ(XxRdSerialQ x) : base(x)
        {
            this.target = x.target;
            this.slot   = x.slot;
        }

        public Targets        Target { get { return this.target; } set { this.target = value; } }
        [XmlIgnore] public ModuleSlot Slot { get { return this.slot; } set { this.slot = (value == null) ? ModuleSlot.Null : value; } }
        /// <summary>
        /// Slot is marked XmlIgnore, so only this code is serialized, and it is turned back into a
        /// slot with ModuleSlot.Decode.
        /// </summary>
        public int            SlotCode { get { return this.slot.Code; } set { this.slot = ModuleSlot.Decode(value); } }

        protected override string Mnemonic { get { return "XXRDSERIAL?"; } }

        public object Clone() { return new XxRdSerialQ(this); }
        /// <summary>
        /// For example, target SmuSerialOnAsu is written as 3, followed by the slot parameter.
        /// </summary>
        protected override string Compose() { return base.Assemble(new VolatileCommandParameter((int)this.target), this.slot); }
    }
}
