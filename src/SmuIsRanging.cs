/*
 * Defines the forced-current range choices for an SMU as shared singleton objects and groups them
 * into three range sets. Each concrete subclass only supplies a display Name and an integer Value.
 * Decode turns an integer code back into one of these instances by scanning Set, then SetExtned,
 * then SetHp, and returning the first whose Code matches. SmuIsRangingSet lets callers index these
 * groups either as SmuIsRanging or through ISmuIsRanging. Because the instances are shared, Clone
 * hands back the same object.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	#region Ranging

	/// <summary>
	/// The base carries no per-instance data, because every subclass only overrides Name and Value.
	/// That makes each range stateless, so one static instance per range below is enough.
	/// </summary>
	[XmlRoot("SmuIsRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class SmuIsRanging : MbrIntegralAsciiCommandParameter, ISmuIsRanging
	{
		// IS Forced Current

		// 500nA Calibrated Models
		public static readonly SmuIsRanging IsAuto = new SmuIsAutoRanging();
		/// <summary>
		/// The limited-auto entries of Set use Values 13 through 19 in ascending range order, from
		/// 100nA up to 100mA. AUTO, above, uses Value 0.
		/// </summary>
		public static readonly SmuIsRanging Is100nALimitedAuto = new SmuIs100nALimitedAutoRanging();
		public static readonly SmuIsRanging Is1uALimitedAuto = new SmuIs1uALimitedAutoRanging();
		public static readonly SmuIsRanging Is10uALimitedAuto = new SmuIs10uALimitedAutoRanging();
		public static readonly SmuIsRanging Is100uALimitedAuto = new SmuIs100uALimitedAutoRanging();
		public static readonly SmuIsRanging Is1mALimitedAuto = new SmuIs1mALimitedAutoRanging();
		public static readonly SmuIsRanging Is10mALimitedAuto = new SmuIs10mALimitedAutoRanging();
		public static readonly SmuIsRanging Is100mALimitedAuto = new SmuIs100mALimitedAutoRanging();
		/// <summary>
		/// Decode scans Set first, so a range added to this list becomes decodable without any
		/// change to Decode.
		/// </summary>
		public static readonly SmuIsRangingSet Set = new SmuIsRangingSet(
										 IsAuto
										 , Is100nALimitedAuto, Is1uALimitedAuto, Is10uALimitedAuto, Is100uALimitedAuto
										 , Is1mALimitedAuto, Is10mALimitedAuto, Is100mALimitedAuto
									 );

		// 100nA Calibrated Models
		public static readonly SmuIsRanging Is1pALimitedAuto = new SmuIs1pALimitedAutoRanging();
		/// <summary>
		/// These picoamp and low-nanoamp ranges use Values 8 to 12, below the ranges in Set. 200mA
		/// uses Value 20, above them.
		/// </summary>
		public static readonly SmuIsRanging Is10pALimitedAuto = new SmuIs10pALimitedAutoRanging();
		public static readonly SmuIsRanging Is100pALimitedAuto = new SmuIs100pALimitedAutoRanging();
		public static readonly SmuIsRanging Is1nALimitedAuto = new SmuIs1nALimitedAutoRanging();
		public static readonly SmuIsRanging Is10nALimitedAuto = new SmuIs10nALimitedAutoRanging();
		public static readonly SmuIsRanging Is200mALimitedAuto = new SmuIs200mALimitedAutoRanging();
		/// <summary>
		/// Decode scans SetExtned second, after Set.
		/// </summary>
		public static readonly SmuIsRangingSet SetExtned = new SmuIsRangingSet(
										 Is1pALimitedAuto, Is10pALimitedAuto, Is100pALimitedAuto
										 , Is1nALimitedAuto, Is10nALimitedAuto, Is200mALimitedAuto
									 );

		// 500nA, 100nA Calibrated Models
		public static readonly SmuIsRanging Is1ALimitedAuto = new SmuIs1ALimitedAutoRanging();
		/// <summary>
		/// SetHp holds a single entry, and Decode scans it last.
		/// </summary>
		public static readonly SmuIsRangingSet SetHp = new SmuIsRangingSet(Is1ALimitedAuto);

		/// <summary>
		/// Decode searches linearly over 15 instances: 8 in Set, 6 in SetExtned and 1 in SetHp. It
		/// returns the shared instance rather than a new one, so callers can compare results by
		/// reference. A code that matches nothing in the three sets raises an ArgumentException
		/// with no message.
		/// </summary>
		public static SmuIsRanging Decode(int code)
		{
			// 500nA Calibrated Models
			foreach (SmuIsRanging ranging in Set)
				if (ranging.Code == code)
					return ranging;
			// 100nA Calibrated Models
			foreach (SmuIsRanging ranging in SetExtned)
				if (ranging.Code == code)
					return ranging;
			// 500nA, 100nA Calibrated Models
			foreach (SmuIsRanging ranging in SetHp)
				if (ranging.Code == code)
					return ranging;
			// not matched
			throw new ArgumentException();
		}

		#region  IDescriptor implementation

		/// <summary>
		/// ToString also returns Name, so it serves as the text shown for a range.
		/// </summary>
		public abstract string Name { get; }

		/// <summary>
		/// Description is empty and Tag is null for every range, so only Name carries text.
		/// </summary>
		public string Description { get { return string.Empty; } }

		public string Tag { get { return null; } }

		/// <summary>
		/// A clone of one of the static ranges is that same static field, so it stays
		/// reference-equal to what Decode and the sets return.
		/// </summary>
		public object Clone()
		{
			return this;	// immutable object
		}

		#endregion //  IDescriptor implementation

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>
	/// AUTO is the only range without a limit and the only one with Value 0.
	/// </summary>
	[XmlRoot("SmuIsAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIsAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "AUTO"; } }
		protected override int Value { get { return 0; } }

		#endregion //Properties

	}

	/// <summary>
	/// This is the lowest range in the file, with Value 8, and it belongs only to SetExtned.
	/// </summary>
	[XmlRoot("SmuIs1pALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs1pALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "1pA LTD"; } }
		protected override int Value { get { return 8; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 9 sits one step above the 1pA range in SetExtned.
	/// </summary>
	[XmlRoot("SmuIs10pALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs10pALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "10pA LTD"; } }
		protected override int Value { get { return 9; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 10; a member of SetExtned.
	/// </summary>
	[XmlRoot("SmuIs100pALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs100pALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "100pA LTD"; } }
		protected override int Value { get { return 10; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 11; a member of SetExtned.
	/// </summary>
	[XmlRoot("SmuIs1nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs1nALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "1nA LTD"; } }
		protected override int Value { get { return 11; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 12 is the highest of the low ranges in SetExtned. The next step, 13, is the 100nA
	/// range in Set.
	/// </summary>
	[XmlRoot("SmuIs10nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs10nALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "10nA LTD"; } }
		protected override int Value { get { return 12; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 13 is the lowest limited-auto range in Set.
	/// </summary>
	[XmlRoot("SmuIs100nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs100nALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "100nA LTD"; } }
		protected override int Value { get { return 13; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 14; a member of Set.
	/// </summary>
	[XmlRoot("SmuIs1uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs1uALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "1uA LTD"; } }
		protected override int Value { get { return 14; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 15; a member of Set.
	/// </summary>
	[XmlRoot("SmuIs10uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs10uALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "10uA LTD"; } }
		protected override int Value { get { return 15; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 16; a member of Set.
	/// </summary>
	[XmlRoot("SmuIs100uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs100uALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "100uA LTD"; } }
		protected override int Value { get { return 16; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 17; a member of Set.
	/// </summary>
	[XmlRoot("SmuIs1mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs1mALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "1mA LTD"; } }
		protected override int Value { get { return 17; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 18; a member of Set.
	/// </summary>
	[XmlRoot("SmuIs10mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs10mALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "10mA LTD"; } }
		protected override int Value { get { return 18; } }

		#endregion //Properties

	}

	/// <summary>
	/// Value 19 is the highest range in Set.
	/// </summary>
	[XmlRoot("SmuIs100mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs100mALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "100mA LTD"; } }
		protected override int Value { get { return 19; } }

		#endregion //Properties

	}

	/// <summary>
	/// This is the only range in SetExtned above the Set ranges.
	/// </summary>
	[XmlRoot("SmuIs200mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs200mALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "200mA LTD"; } }
		protected override int Value { get { return 20; } }

		#endregion //Properties

	}

	/// <summary>
	/// This range is the sole member of SetHp.
	/// </summary>
	[XmlRoot("SmuIs1ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIs1ALimitedAutoRanging : SmuIsRanging
	{

		#region Properties

		public override string Name { get { return "1A LTD"; } }
		protected override int Value { get { return 20; } }

		#endregion //Properties

	}

	#endregion //Ranging

	#region Ranging Set

	/// <summary>
	/// This typed wrapper over MbrDescriptorSet uses a params constructor, so each group above is
	/// written as a plain list of static instances.
	/// </summary>
	public class SmuIsRangingSet : MbrDescriptorSet, ISmuIsRangingSet
	{

		#region Constructor

		public SmuIsRangingSet(params SmuIsRanging[] rangings) : base(rangings) { }

		#endregion //Constructor

		#region ISmuIsRangingSet

		/// <summary>
		/// The explicit interface indexer forwards to the typed indexer below, so both views of an
		/// index return the same object.
		/// </summary>
		ISmuIsRanging ISmuIsRangingSet.this[int index] { get { return this[index]; } }

		#endregion //ISmuIsRangingSet

		#region Methods

		/// <summary>
		/// The new indexer hides the base indexer so it can return SmuIsRanging. The cast throws
		/// InvalidCastException if the base holds an element of another type.
		/// </summary>
		public new SmuIsRanging this[int index] { get { return (SmuIsRanging)base[index]; } }

		#endregion //Methods

	}

	#endregion //Ranging Set

}
