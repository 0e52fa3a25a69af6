/*
 * Builds the CM command with one on/off parameter, mode, which defaults to On and is stored in XML
 * as ModeCode.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	using System.Xml.Serialization;

	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	[XmlRoot("Cm", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Cm : AsciiCommand {

		private Switch mode;

		public Cm() {
			mode = Switch.On;
		}
		
		protected Cm(Cm x) : base(x) {
			mode = x.mode;
		}
		
		[XmlIgnore]
		public Switch Mode {
			get {
				return mode;
			}
			set {
				// A null value restores the default On instead of throwing.
				mode = value == null ? Switch.On : value;
			}
		}

		public int ModeCode {
			get {
				return mode.Code;
			}
			set {
				// This integer form is what XML serialization uses; Switch.Decode turns the stored
				// code back into a Switch.
				mode = Switch.Decode(value);
			}
		}
	
		public object Clone() {
			return new Cm(this);
		}
	
		protected override string Mnemonic {
			get {
				return "CM";
			}
		}
		
		protected override string Compose() {
			return Assemble(" ", mode);
		}
	}
}
