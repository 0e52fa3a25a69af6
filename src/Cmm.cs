/*
 * Builds the CMM command from a channel and a mode, serialized to XML as ChannelCode and Mode.
 * Compose writes the channel, then the mode as its enum integer.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	using System;
	using System.Xml.Serialization;
	
	using Agilent.B1500.DataModels;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	[XmlRoot("Cmm", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Cmm : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

		public enum Modes {
			Compliance,
			Current,
			Voltage,
			Source,
		}
				
		public static readonly ISet<Modes> SingleSideModes;
		
		static Cmm() {
			// The set is filled from Enum.GetValues, so it holds all four modes.
			SingleSideModes = new Set<Modes>((Modes[]) Enum.GetValues(typeof(Modes)));
		}
		
		private Channel channel;
		private Modes mode;
		
		public Cmm() {
			channel = Channel.Null;
			mode = Modes.Compliance;
		}
		
		protected Cmm(Cmm x) : base(x) {
			channel = x.channel;
			mode = x.mode;
		}
		
		[XmlIgnore]
		public Channel Channel {
			get {
				return channel;
			}
			set {
				if (value == null) {
					// Unlike most setters in these commands, a null here throws instead of falling
					// back to a default.
					throw new ArgumentNullException();					
				}
				channel = value;
			}
		}
		
		public int ChannelCode {
			get {
				return channel.Code;
			}
			set {
				channel = Channel.Decode(value);
			}
		}
		
		public Modes Mode {
			get {
				return mode;
			}
			set {
				mode = value;
			}
		}
	
		public object Clone() {
			return new Cmm(this);
		}
	
		protected override string Mnemonic {
			get {
				return "CMM";
			}
		}
	
		protected override string Compose() {
			// Modes values run from 0 for Compliance to 3 for Source, so Voltage is written as 2.
			return Assemble(" ", channel, new VolatileCommandParameter((int) mode));
		}
	}
}
