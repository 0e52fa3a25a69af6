/*
 * Describes current ranges numerically by a magnitude ceiling, a nominal full scale and a step
 * size, and publishes one shared instance of each range through static fields. The plain decade
 * classes, from 1 pA to 100 mA, follow one pattern: AbsMaxValue is 1.15 times NominalValue, and
 * Resolution is NominalValue times 5e-5. The three Max classes instead tie AbsMaxValue to
 * NominalValue, which leaves no margin above full scale.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	public abstract class SmuIsRange
	{
		/// <summary>
		/// Positive in every subclass here, ranging from 1.15e-12 up to 1.
		/// </summary>
		public abstract double AbsMaxValue { get; }

		/// <summary>
		/// Full scale; steps one decade at a time from 1e-12 to 1e-1, then 2e-1 and 1 for the wider
		/// Max ranges.
		/// </summary>
		public abstract double NominalValue { get; }

		/// <summary>
		/// Equal to NominalValue times 5e-5 in every class here; for example, 1e-9 gives 5e-14.
		/// </summary>
		public abstract double Resolution { get; }

		/// <summary>
		/// Each field holds one instance, created when SmuIsRange is first initialized and shared
		/// by every reader.
		/// </summary>
		public static readonly SmuIsRange Is1pA = new SmuIs1pARange();
		public static readonly SmuIsRange Is10pA = new SmuIs10pARange();
		public static readonly SmuIsRange Is100pA = new SmuIs100pARange();
		public static readonly SmuIsRange Is1nA = new SmuIs1nARange();
		public static readonly SmuIsRange Is10nA = new SmuIs10nARange();
		public static readonly SmuIsRange Is100nA = new SmuIs100nARange();
		public static readonly SmuIsRange Is1uA = new SmuIs1uARange();
		public static readonly SmuIsRange Is10uA = new SmuIs10uARange();
		public static readonly SmuIsRange Is100uA = new SmuIs100uARange();
		public static readonly SmuIsRange Is1mA = new SmuIs1mARange();
		public static readonly SmuIsRange Is10mA = new SmuIs10mARange();
		public static readonly SmuIsRange Is100mA = new SmuIs100mARange();
		/// <summary>
		/// Same nominal value and resolution as Is100mA, but its ceiling is 1e-1 instead of
		/// 1.15e-1.
		/// </summary>
		public static readonly SmuIsRange Is100mAMax = new SmuIs100mAMaxRange();
		public static readonly SmuIsRange Is200mAMax = new SmuIs200mAMaxRange();
		public static readonly SmuIsRange Is1AMax = new SmuIs1AMaxRange();
	}

	/// <summary>
	/// Worked pattern: 1e-12 times 1.15 gives the 1.15e-12 ceiling, and 1e-12 times 5e-5 gives the
	/// 5e-17 step.
	/// </summary>
	public class SmuIs1pARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-12; }
		}
		public override double NominalValue
		{
			get { return +1e-12; }
		}
		public override double Resolution
		{
			get { return 5e-17; }
		}
	}

	public class SmuIs10pARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-11; }
		}
		public override double NominalValue
		{
			get { return +1e-11; }
		}
		public override double Resolution
		{
			get { return 5e-16; }
		}
	}

	public class SmuIs100pARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-10; }
		}
		public override double NominalValue
		{
			get { return +1e-10; }
		}
		public override double Resolution
		{
			get { return 5e-15; }
		}
	}

	public class SmuIs1nARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-9; }
		}
		public override double NominalValue
		{
			get { return +1e-9; }
		}
		public override double Resolution
		{
			get { return 5e-14; }
		}
	}

	/// <summary>
	/// Same ratios one decade up from 1 nA: the ceiling is 1.15e-8 and the step is 5e-13.
	/// </summary>
	public class SmuIs10nARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-8; }
		}
		public override double NominalValue
		{
			get { return +1e-8; }
		}
		public override double Resolution
		{
			get { return 5e-13; }
		}
	}

	public class SmuIs100nARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-7; }
		}
		public override double NominalValue
		{
			get { return +1e-7; }
		}
		public override double Resolution
		{
			get { return 5e-12; }
		}
	}

	public class SmuIs1uARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-6; }
		}
		public override double NominalValue
		{
			get { return +1e-6; }
		}
		public override double Resolution
		{
			get { return 5e-11; }
		}
	}

	public class SmuIs10uARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-5; }
		}
		public override double NominalValue
		{
			get { return +1e-5; }
		}
		public override double Resolution
		{
			get { return 5e-10; }
		}
	}

	public class SmuIs100uARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-4; }
		}
		public override double NominalValue
		{
			get { return +1e-4; }
		}
		public override double Resolution
		{
			get { return 5e-9; }
		}
	}

	/// <summary>
	/// 1e-3 times 1.15 gives 1.15e-3, and 1e-3 times 5e-5 gives 5e-8.
	/// </summary>
	public class SmuIs1mARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-3; }
		}
		public override double NominalValue
		{
			get { return +1e-3; }
		}
		public override double Resolution
		{
			get { return 5e-8; }
		}
	}

	public class SmuIs10mARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-2; }
		}
		public override double NominalValue
		{
			get { return +1e-2; }
		}
		public override double Resolution
		{
			get { return 5e-7; }
		}
	}

	/// <summary>
	/// Largest plain decade; its 0.115 ceiling sits above the 0.1 ceiling of SmuIs100mAMaxRange.
	/// </summary>
	public class SmuIs100mARange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return 1.15e-1; }
		}
		public override double NominalValue
		{
			get { return +1e-1; }
		}
		public override double Resolution
		{
			get { return 5e-6; }
		}
	}

	public class SmuIs100mAMaxRange : SmuIsRange
	{
		/// <summary>
		/// Reads NominalValue, so the ceiling follows any change to the nominal value.
		/// </summary>
		public override double AbsMaxValue
		{
			get { return NominalValue; }
		}
		public override double NominalValue
		{
			get { return +1e-1; }
		}
		public override double Resolution
		{
			get { return 5e-6; }
		}
	}

	/// <summary>
	/// The 1e-5 step keeps the 5e-5 ratio at 0.2 full scale, and the ceiling is again the nominal
	/// value itself.
	/// </summary>
	public class SmuIs200mAMaxRange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get
			{
				return NominalValue;
			}
		}
		public override double NominalValue
		{
			get
			{
				return +2e-1;
			}
		}
		public override double Resolution
		{
			get { return 1e-5; }
		}
	}

	/// <summary>
	/// Widest range: the ceiling equals the nominal value of 1, and the step is 5e-5.
	/// </summary>
	public class SmuIs1AMaxRange : SmuIsRange
	{
		public override double AbsMaxValue
		{
			get { return NominalValue; }
		}
		public override double NominalValue
		{
			get { return +1e+0; }
		}
		public override double Resolution
		{
			get { return 5e-5; }
		}
	}
}
