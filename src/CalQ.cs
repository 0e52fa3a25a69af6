/*
 * Models the *CAL? query with slot, recording and extension settings, on top of CalQ488_2. Slot
 * and extension can be set as objects or as integer codes, and XML serialization stores the
 * integer codes. Compose writes either the slot alone or all three values, depending on the
 * extension switch.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	using System;
	using System.Xml.Serialization;

	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	[XmlRoot("CalQ", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class CalQ : CalQ488_2, ICommand, IAsciiCommand, ICloneable {
        
        private Slot slot;
        private Switch recording;
        private Switch extension;
        
        /// <summary>
        /// With these defaults (all slots, recording off, extension on), a new instance composes
        /// all three parameters.
        /// </summary>
        public CalQ() {
            slot = Slot.All;
            recording = Switch.Off;
            extension = Switch.On;
        }
        
        protected CalQ(CalQ x) : base(x) {
            slot = x.slot;
            recording = x.recording;
            extension = x.extension;
        }

        [XmlIgnore]
        public Slot Slot {
            get {
                return slot;
            }
            set {
                // A null slot falls back to Slot.All, the same as the constructor default.
                slot = value == null ? Slot.All : value;
            }
        }

        public int SlotCode {
            get {
				return slot.Code;
            }
            set {
                slot = Slot.Decode(value);
            }
        }
        
        /// <summary>
        /// Has no setter, so it keeps the value from the constructor or the one copied by the copy
        /// constructor.
        /// </summary>
        [XmlIgnore]
        public Switch Recording {
            get {
                return recording;
            }
        }
        
        [XmlIgnore]
        public Switch Extension {
            get {
                return extension;
            }
            set {
                // Unlike the constructor default of On, a null here sets Off, which drops
                // recording and extension from the composed text.
                extension = value == null ? Switch.Off : value;
            }
        }

        public int ExtensionCode {
            get {
                return extension.Code;
            }
            set {
                extension = Switch.Decode(value);
            }
        }
        
        public object Clone() {
            return new CalQ(this);
        }
        
        protected override string Compose() {
            return extension.Equals(Switch.Off)
                ? Assemble(" ", slot)
                : Assemble(" ", slot, recording, extension);
        }    
    }
}
