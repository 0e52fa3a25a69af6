/*
 * Builds the CN command from a validated ChannelCollection, writing every channel as a parameter.
 * Its shape matches Cl except for the mnemonic and a virtual Clone.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	using System;
	using System.Xml.Serialization;
	
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	[XmlRoot("Cn", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Cn : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

		private ChannelCollection channels; 

		public Cn() {
			channels = new ChannelCollection();
		}
		
		public Cn(params Channel[] channels) {
			this.channels = new ChannelCollection(channels);
		}
	
		protected Cn(Cn x) : base(x) {
			// Rebuilding from the source array re-runs the null, count and duplicate checks and
			// gives the clone a separate list.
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
				channels = value == null ? new ChannelCollection() : value;
			}
		}
		
		public virtual object Clone() {
			return new Cn(this);
		}
	
		protected override string Mnemonic {
			get {
				return "CN";
			}
		}
		
		protected override string Compose() {
			// With an empty collection, Assemble receives an empty channel array.
			return Assemble(" ", channels.ToArray());
		}
	}
}
