/*
 * Defines the fixed channel types: NullChannel with number -1 and Channel1 to Channel8 with
 * numbers 1 to 8. Each is a separate class with its own XmlRoot name, so serialized channels keep
 * their type. Channel's static constructor creates one shared instance of each as Channel.Null and
 * Ch1 to Ch8.
 */
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	[XmlRoot("NullChannel", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NullChannel : Channel {
		/// <summary>
		/// -1 is also the number Channel assigns to ModuleSlot.Null.
		/// </summary>
		public NullChannel() : base(-1) {
		}
	}

	[XmlRoot("Channel1", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Channel1 : Channel {
		/// <summary>
		/// For a code that matches this channel, Channel.Decode returns the shared Ch1 before
		/// trying slot-based channels, so the fixed classes win any clash.
		/// </summary>
		public Channel1() : base(1) {
		}
	}

	[XmlRoot("Channel2", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Channel2 : Channel {
		public Channel2() : base(2) {
		}
	}

	[XmlRoot("Channel3", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Channel3 : Channel {
		public Channel3() : base(3) {
		}
	}

	[XmlRoot("Channel4", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Channel4 : Channel {
		public Channel4() : base(4) {
		}
	}

	[XmlRoot("Channel5", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Channel5 : Channel {
		public Channel5() : base(5) {
		}
	}

	[XmlRoot("Channel6", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Channel6 : Channel {
		public Channel6() : base(6) {
		}
	}

	[XmlRoot("Channel7", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Channel7 : Channel {
		public Channel7() : base(7) {
		}
	}

	[XmlRoot("Channel8", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Channel8 : Channel {
		public Channel8() : base(8) {
		}
	}
}
