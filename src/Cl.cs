/*
 * Builds the CL command from a validated ChannelCollection, writing every channel as a parameter.
 * XML serialization goes through ChannelCollectionCore, since Channels is ignored.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	using System;
	using System.Xml.Serialization;

	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	[XmlRoot("Cl", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Cl : AsciiCommand, ICommand, IAsciiCommand, ICloneable {
		
		private ChannelCollection channels; 

		public Cl() {
			channels = new ChannelCollection();
		}
		
		public Cl(params Channel[] channels) {
			this.channels = new ChannelCollection(channels);
		}
	
		protected Cl(Cl x) : base(x) {
			// Rebuilding from the source's channels runs the validation again and gives the clone
			// its own list.
			channels = new ChannelCollection(x.channels.ToArray());
		}

		public ChannelCollectionCore ChannelCollectionCore {
			get {
				return channels.ToCore();
			}
			set {
				channels = new ChannelCollection(value);
			}
		}
		
		[XmlIgnore]
		public ChannelCollection Channels {
			get {
				return channels;
			}
			set {
				// A null here becomes an empty collection, while a null core passed to
				// ChannelCollectionCore throws ArgumentNullException.
				channels = value == null ? new ChannelCollection() : value;
			}
		}

		public object Clone() {
			return new Cl(this);
		}
		
		protected override string Mnemonic {
			get {
				return "CL";
			}
		}
		
		protected override string Compose() {
			return Assemble(" ", channels.ToArray());
		}
	}
}
