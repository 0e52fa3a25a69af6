/*
 * Models the closed set of low state switch choices as shared parameter instances, each written as
 * an integer code. The static constructor builds the only member, Grounded, and two sets that each
 * hold just that member. Lookups go through Set, by name with FindInSet or by code with Decode.
 * Clone returns the same object, so instances can be compared by reference.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using ILowStateSwitch = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ILowStateSwitch;
using ILowStateSwitchSet = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ILowStateSwitchSet;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// An enumerative type that provide option for directly applying low level measurement unit.
	//
	[XmlRoot("LowStateSwitch", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class LowStateSwitch : MbrIntegralAsciiCommandParameter, ILowStateSwitch
	{
		public abstract string Name{ get; }

		public static readonly LowStateSwitch Grounded;
		public static readonly LowStateSwitchSet Set;
		public static readonly LowStateSwitchSet GroundedSingleton;

		static LowStateSwitch()
		{
			LowStateSwitch[] definition = new LowStateSwitch[]{
				Grounded = new LowStateSwitchGrounded()
			};
			Set = new LowStateSwitchSet(definition);
			GroundedSingleton = new LowStateSwitchSet(new LowStateSwitch[1]{Grounded});
		}

		public static LowStateSwitch FindInSet(string value)
		{
			// Matches on the text from ToString, which is Name, so "GROUNDED" gives Grounded; any
			// other string, null included, gives null.
			for(int i = 0; i < Set.Count; ++i) if(Set[i].ToString() == value) return Set[i];
			return null;
		}

		public static LowStateSwitch Decode(int code)
		{
			foreach(LowStateSwitch item in Set) if(item.Code == code) return item;
			// Any code that no member has, which here means anything but 0, throws.
			throw new ArgumentException();
		}

		public string Description{ get{ return string.Empty; } }

		public string Tag{ get{ return null; } }

		public object Clone()
		{
			return this;
		}

		public override string ToString()
		{
			return Name;
		}
	}

	[XmlRoot("LowStateSwitchGrounded", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class LowStateSwitchGrounded: LowStateSwitch
	{
		public override string Name{ get{ return "GROUNDED"; } }

		/// <summary>
		/// Code and the parameter text both come from this value, so Grounded is written as "0".
		/// </summary>
		protected override int Value{ get{ return 0x0; } }

	}

	public class LowStateSwitchSet: MbrDescriptorSet, ILowStateSwitchSet
	{
		public LowStateSwitchSet(params LowStateSwitch[] switches): base(switches)
		{
		}

		ILowStateSwitch ILowStateSwitchSet.this[int index]{ get{ return this[index]; } }

		public LowStateSwitch this[int index]{ get{ return (LowStateSwitch)base[index]; } }
	}
}
