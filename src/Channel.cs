/*
 * Represents an instrument channel as a number used as the command parameter value. A static
 * constructor creates Null (-1) and the eight fixed channels Ch1 to Ch8, which form the
 * enumeration; other numbers come from module slots through GenericChannel. Decode turns a code
 * back into a Channel, preferring the shared fixed instances and otherwise building a new
 * GenericChannel.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
	
	[XmlRoot("Channel", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class Channel : MbrIntegralAsciiCommandParameter, IChannel, IComparable, ICommandParameter, IAsciiCommandParameter {

		public static readonly Channel Null;
		public static readonly Channel Ch1;
		public static readonly Channel Ch2;
		public static readonly Channel Ch3;
		public static readonly Channel Ch4;
		public static readonly Channel Ch5;
		public static readonly Channel Ch6;
		public static readonly Channel Ch7;
		public static readonly Channel Ch8;

		private static readonly Channel[] enumeration;
		
		static Channel() {
			Null = new NullChannel();
			enumeration = new Channel[] {
				Ch1 = new Channel1(),
				Ch2 = new Channel2(),
				Ch3 = new Channel3(),
				Ch4 = new Channel4(),
				Ch5 = new Channel5(),
				Ch6 = new Channel6(),
				Ch7 = new Channel7(),
				Ch8 = new Channel8(),
			};
		}
		
		public static int EnumerationLength {
			get {
				return enumeration.Length;
			}
		}

		public static Channel[] Enumerate() {
			return (Channel[]) enumeration.Clone();
		}
		
		/// <summary>
		/// Searches in order: fixed channels, channels built from ModuleSlot.Enumerate, channels
		/// built from ModuleSlot.NullEnumerate, then Null; a code found nowhere throws
		/// ArgumentException. A code matched in the slot loops returns a fresh GenericChannel on
		/// each call, not a shared instance.
		/// </summary>
		public static Channel Decode(int code) {
			foreach (Channel ch in enumeration) {
				if (ch.Code == code) {
					return ch;
				}
			}

			foreach (ModuleSlot slot in ModuleSlot.Enumerate()) {
				Channel generic = FromSlot(slot);
				if (generic.Code == code) {
					return generic;
				}
			}

			foreach (ModuleSlot slot in ModuleSlot.NullEnumerate()) {
				Channel generic = FromSlot(slot);
				if (generic.Code == code) {
					return generic;
				}
			}

			if (Null.Code == code) {
				return Null;
			}
			
			throw new ArgumentException();
		}
		
		// *** GenericChannel ***
		public static Channel FromSlot(ModuleSlot slot) {
			return new GenericChannel(slot);
		}

		protected Channel(ModuleSlot slot) {
			this.number = ConvertToChannelNumber(slot);
		}
		
		protected Channel(int number) {
			this.number = number;
		}
		
		protected int number;
		
		public int Number {
			get {
				return number;
			}
		}
		
		protected override int Value {
			get {
				return number;
			}
		}

		/// <summary>
		/// The Null slot maps to -1, the same number NullChannel uses. Any negative slot number
		/// passes through unchanged, and a non-negative number is accepted only if some enumerated
		/// slot has it; otherwise this throws ArgumentException.
		/// </summary>
		private static int ConvertToChannelNumber(ModuleSlot slot) {

			if (slot.Equals(ModuleSlot.Null)) {
				return -1;
			}
			
			if (slot.Number < 0) {
				return slot.Number;
			}
			
			foreach (ModuleSlot mod in ModuleSlot.Enumerate()) {
				if (mod.Number == slot.Number) {
					return mod.Number;
				}
			}
			
			throw new ArgumentException();
		}
	}
}
