/*
 * A channel built from a module slot by Channel.FromSlot. For XML, the parameterless constructor
 * starts at -1, and NumberIO sets the number directly, skipping the slot check.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	[XmlRoot("GenericChannel", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class GenericChannel : Channel {
		
		public GenericChannel() : this(ModuleSlot.Null) {
		}

		public GenericChannel(ModuleSlot slot) : base(slot) {
		}

		public int NumberIO {
			get {
				return number;
			}
			set {
				number = value;
			}
		}
	}
}
