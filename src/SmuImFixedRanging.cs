/*
 * Models fixed current ranges, where each concrete subclass pins one boundary descriptor, a
 * display name and a negative integer Value, and the abstract base reports Mode Fixed for all of
 * them. A static constructor builds three SmuImRangingSet groups of these instances once, on first
 * use of the type. Resolve maps a boundary descriptor onto one of those shared instances by
 * scanning the groups in a fixed order: Set, then SetExtend, then SetHp. Each Value here is the
 * negation of the Value of the limited-auto class for the same boundary.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class SmuImFixedRanging : SmuImRanging
	{
		/// <summary>
		/// Standard group, ordered from 100 nA up to 100 mA; Resolve checks it first and returns
		/// the instances stored here, not new ones.
		/// </summary>
		public static readonly SmuImRangingSet Set;

		/// <summary>
		/// Low-current decades from 1 pA to 10 nA, plus 200 mA; Resolve checks this group second.
		/// </summary>
		public static readonly SmuImRangingSet SetExtend;

		/// <summary>
		/// Holds only the 1 A range and is checked last, so Resolve reaches it only after both
		/// other groups miss.
		/// </summary>
		public static readonly SmuImRangingSet SetHp;

		/// <summary>
		/// Every successful Resolve returns an instance built here, so callers share these objects;
		/// the order inside each array is the index order the set exposes.
		/// </summary>
		static SmuImFixedRanging()
		{
			Set = new SmuImRangingSet(new SmuImRanging[]
			{
				new SmuIm100nAFixedRanging(),
				new SmuIm1uAFixedRanging(),
				new SmuIm10uAFixedRanging(),
				new SmuIm100uAFixedRanging(),
				new SmuIm1mAFixedRanging(),
				new SmuIm10mAFixedRanging(),
				new SmuIm100mAFixedRanging()
			});
			SetExtend = new SmuImRangingSet(new SmuImRanging[]
			{
				new SmuIm1pAFixedRanging(),
				new SmuIm10pAFixedRanging(),
				new SmuIm100pAFixedRanging(),
				new SmuIm1nAFixedRanging(),
				new SmuIm10nAFixedRanging(),
				new SmuIm200mAFixedRanging()
			});
			SetHp = new SmuImRangingSet(new SmuImRanging[]
			{
				new SmuIm1AFixedRanging()
			});
		}

		/// <summary>
		/// Returns the first group member whose Boundary equals the argument; for example, I1pA
		/// misses all seven Set entries and then matches SetExtend[0], the 1 pA range.
		/// </summary>
		public static SmuImRanging Resolve(IDescriptor boundary)
		{
			for (int i = 0; i < SmuImFixedRanging.Set.Count; i++)
			{
				if (SmuImFixedRanging.Set[i].Boundary.Equals(boundary))
				{
					return SmuImFixedRanging.Set[i];
				}
			}
			for (int i = 0; i < SmuImFixedRanging.SetExtend.Count; i++)
			{
				if (SmuImFixedRanging.SetExtend[i].Boundary.Equals(boundary))
				{
					return SmuImFixedRanging.SetExtend[i];
				}
			}
			for (int i = 0; i < SmuImFixedRanging.SetHp.Count; i++)
			{
				if (SmuImFixedRanging.SetHp[i].Boundary.Equals(boundary))
				{
					return SmuImFixedRanging.SetHp[i];
				}
			}
			// A boundary found in no group falls back to a 100 mA fixed range that is built fresh
			// on each call, so it is a different object from the 100 mA entry held in Set.
			return new SmuIm100mAFixedRanging();
		}

		/// <summary>
		/// Declared once here, so every fixed subclass reports Fixed, and SmuImRangingSet.Resolve
		/// will treat all members of these groups as matching the Fixed mode.
		/// </summary>
		[XmlIgnore]
		public override IDescriptor Mode
		{
			get
			{
				return SmuRanging.Mode.Fixed;
			}
		}
	}

	/// <summary>
	/// Not part of Set; Resolve finds it as the first entry of SetExtend.
	/// </summary>
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1pAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "1pA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1pA;
			}
		}

		protected override int Value
		{
			get
			{
				// Fixed codes fall by one per decade, from -8 at 1 pA down to -19 at 100 mA.
				return -8;
			}
		}
	}

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm10pAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "10pA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I10pA;
			}
		}

		protected override int Value
		{
			get
			{
				return -9;
			}
		}
	}

	/// <summary>
	/// Middle entry of SetExtend, reached only after all of Set has been searched.
	/// </summary>
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm100pAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "100pA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I100pA;
			}
		}

		protected override int Value
		{
			get
			{
				return -10;
			}
		}
	}

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1nAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "1nA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1nA;
			}
		}

		protected override int Value
		{
			get
			{
				return -11;
			}
		}
	}

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm10nAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "10nA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I10nA;
			}
		}

		protected override int Value
		{
			get
			{
				return -12;
			}
		}
	}

	/// <summary>
	/// First entry of Set, so SmuImRangingSet.Resolve over Set returns it when the mode matches but
	/// no boundary does.
	/// </summary>
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm100nAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "100nA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I100nA;
			}
		}

		protected override int Value
		{
			get
			{
				// -13 is the negation of the 100 nA limited-auto Value, 13.
				return -13;
			}
		}
	}

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1uAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "1uA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1uA;
			}
		}

		protected override int Value
		{
			get
			{
				return -14;
			}
		}
	}

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm10uAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "10uA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I10uA;
			}
		}

		protected override int Value
		{
			get
			{
				return -15;
			}
		}
	}

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm100uAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "100uA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I100uA;
			}
		}

		protected override int Value
		{
			get
			{
				return -16;
			}
		}
	}

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1mAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "1mA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1mA;
			}
		}

		protected override int Value
		{
			get
			{
				return -17;
			}
		}
	}

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm10mAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "10mA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I10mA;
			}
		}

		protected override int Value
		{
			get
			{
				return -18;
			}
		}
	}

	/// <summary>
	/// Last entry of Set, and also the type that Resolve falls back to when no group matches.
	/// </summary>
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm100mAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "100mA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I100mA;
			}
		}

		protected override int Value
		{
			get
			{
				return -19;
			}
		}
	}

	/// <summary>
	/// Last entry of SetExtend, grouped with the low-current decades rather than with Set.
	/// </summary>
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm200mAFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "200mA FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I200mA;
			}
		}

		protected override int Value
		{
			get
			{
				return -20;
			}
		}
	}

	/// <summary>
	/// Sole member of SetHp, so Resolve returns it only for an I1A boundary that matched nothing in
	/// the two earlier groups.
	/// </summary>
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1AFixedRanging : SmuImFixedRanging
	{
		public override string Name
		{
			get
			{
				return "1A FXD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1A;
			}
		}

		protected override int Value
		{
			get
			{
				return -20;
			}
		}
	}
}
