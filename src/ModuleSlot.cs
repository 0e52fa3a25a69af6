/*
 * Defines the slot parameter values of this command model. SlotAll and SlotMainFrame derive from
 * Slot directly. ModuleSlot holds one shared instance per numbered slot, a Null instance and eight
 * NonSlot instances, and each subclass differs only in the integer its Value override returns.
 * ModuleSlot builds its static arrays from those instances, and Decode walks one of them to turn
 * an integer back into an instance. Slot.cs reaches these same instances through its own static
 * properties, so callers of either class compare the same objects.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    /// <summary>
    /// Returns 0 from Value, and Slot.All is its instance. It derives from Slot rather than
    /// ModuleSlot, so ModuleSlot.Decode can never return it.
    /// </summary>
    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SlotAll : Slot {
		protected override int Value {
			get { return (0); }
		}
	}

    /// <summary>
    /// Returns 9 from Value, and Slot.MainFrame is its instance. Slot.DecodeToSlots maps bit 0x0100
    /// to it.
    /// </summary>
    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SlotMainFrame : Slot {
		protected override int Value {
			get { return (9); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class ModuleSlot : Slot {
		// NOTE: Value フィールドの値はチャネルアドレスではない

		// enumeration フィールドで定義されているインスタンスの個数
		public static int EnumerationLength {
			get { return (enumeration.Length); }
		}

		// enumeration フィールドで定義されているインスタンスを配列で返します
		public static ModuleSlot [] Enumerate() {
			return ((ModuleSlot [])enumeration.Clone());
		}

		// nullEnumeration フィールドで定義されているインスタンスを配列で返します
		public static ModuleSlot [] NullEnumerate() {
			return ((ModuleSlot [])nullEnumeration.Clone());
		}

		/// <summary>
		/// Has Value -1, and Decode tries it last, after the numbered slots.
		/// </summary>
		public static readonly ModuleSlot Null = new NullSlot();
		public static readonly ModuleSlot Slot1 = new Slot1();
		public static readonly ModuleSlot Slot2 = new Slot2();
		public static readonly ModuleSlot Slot3 = new Slot3();
		public static readonly ModuleSlot Slot4 = new Slot4();
		public static readonly ModuleSlot Slot5 = new Slot5();
		public static readonly ModuleSlot Slot6 = new Slot6();
		public static readonly ModuleSlot Slot7 = new Slot7();
		public static readonly ModuleSlot Slot8 = new Slot8();
		/// <summary>
		/// Values -901 to -908 come back only through NullEnumerate; Decode never matches them.
		/// </summary>
		public static readonly ModuleSlot NonSlot1 = new NonSlot1();
		public static readonly ModuleSlot NonSlot2 = new NonSlot2();
		public static readonly ModuleSlot NonSlot3 = new NonSlot3();
		public static readonly ModuleSlot NonSlot4 = new NonSlot4();
		public static readonly ModuleSlot NonSlot5 = new NonSlot5();
		public static readonly ModuleSlot NonSlot6 = new NonSlot6();
		public static readonly ModuleSlot NonSlot7 = new NonSlot7();
		public static readonly ModuleSlot NonSlot8 = new NonSlot8();
		/// <summary>
		/// Static initializers run in textual order, so these arrays must stay below the fields
		/// they list; declared above them, they would be filled with nulls.
		/// </summary>
		private static readonly ModuleSlot [] enumeration = new ModuleSlot [] {
				Slot1, Slot2, Slot3, Slot4, Slot5, Slot6, Slot7, Slot8 };
		private static readonly ModuleSlot [] nullEnumeration = new ModuleSlot [] {
				NonSlot1, NonSlot2 , NonSlot3, NonSlot4,
				NonSlot5, NonSlot6, NonSlot7, NonSlot8
				};

		/// <summary>
		/// Compares code with the Value of each numbered slot, then with Null.Code, and throws
		/// ArgumentException for anything else. Decode(3) returns Slot3, while Decode(-901) throws
		/// even though NonSlot1 has that Value.
		/// </summary>
		public static ModuleSlot Decode(int code) {
			foreach (ModuleSlot slot in enumeration) {
				if (slot.Value == code) {
					return (slot);
				}
			}
			if (Null.Code == code) {
				return (Null);
			} 
			throw new ArgumentException();
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NullSlot : ModuleSlot {
		protected override int Value {
			get { return (-1); }
		}
	}

	#region Slot

    /// <summary>
    /// Each numbered slot returns its own number, 1 to 8, from Value, which is what Decode matches.
    /// </summary>
    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Slot1 : ModuleSlot {
		protected override int Value {
			get { return (1); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Slot2 : ModuleSlot {
		protected override int Value {
			get { return (2); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Slot3 : ModuleSlot {
		protected override int Value {
			get { return (3); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Slot4 : ModuleSlot {
		protected override int Value {
			get { return (4); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Slot5 : ModuleSlot {
		protected override int Value {
			get { return (5); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Slot6 : ModuleSlot {
		protected override int Value {
			get { return (6); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Slot7 : ModuleSlot {
		protected override int Value {
			get { return (7); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Slot8 : ModuleSlot {
		protected override int Value {
			get { return (8); }
		}
	}
	#endregion

	#region NonSlot

    /// <summary>
    /// Each NonSlot returns -900 minus its number, so NonSlot3 returns -903.
    /// </summary>
    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NonSlot1 : ModuleSlot {
		protected override int Value {
			get { return (-901); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NonSlot2 : ModuleSlot {
		protected override int Value {
			get { return (-902); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NonSlot3 : ModuleSlot {
		protected override int Value {
			get { return (-903); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NonSlot4 : ModuleSlot {
		protected override int Value {
			get { return (-904); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NonSlot5 : ModuleSlot {
		protected override int Value {
			get { return (-905); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NonSlot6 : ModuleSlot {
		protected override int Value {
			get { return (-906); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NonSlot7 : ModuleSlot {
		protected override int Value {
			get { return (-907); }
		}
	}

    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NonSlot8 : ModuleSlot {
		protected override int Value {
			get { return (-908); }
		}
	}
	#endregion
}
