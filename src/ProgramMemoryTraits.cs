/*
 * Provides static range tables for program numbers and variable numbers. Each table is split into
 * a user area and a system area, and each system area starts one above its user maximum. Every
 * area offers InRange, which checks a value, and Clip, which clamps a value to that area's own
 * bounds.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	public class ProgramMemoryTraits
	{
		public class ProgramNumber
		{
			public class UserArea
			{
				public const int MinValue=1;
				public const int MaxValue=1000;
				public static bool InRange(int value) {return (value>=UserArea.MinValue) && (value<=UserArea.MaxValue);}
				/// <summary>
				/// Clamps to 1..1000. For example, Clip(0) gives 1 and Clip(1500) gives 1000.
				/// </summary>
				public static int Clip(int value) {return Math.Min(UserArea.MaxValue,Math.Max(UserArea.MinValue,value));}
			}

			public class SystemArea
			{
				/// <summary>
				/// Derived from the user maximum, so the program system area spans 1001..2000 with
				/// no overlap.
				/// </summary>
				public const int MinValue=1+UserArea.MaxValue;
				public const int MaxValue=2000;
				public static bool InRange(int value) {return (value>=SystemArea.MinValue) && (value<=SystemArea.MaxValue);}
				public static int Clip(int value) {return Math.Min(SystemArea.MaxValue,Math.Max(SystemArea.MinValue,value));}
			}
		}

		public class VariableNumber
		{
			public class UserArea
			{
				public const int MinValue=1;
				public const int MaxValue=40;
				public static bool InRange(int value) {return (value>=UserArea.MinValue) && (value<=UserArea.MaxValue);}
				public static int Clip(int value) {return Math.Min(UserArea.MaxValue,Math.Max(UserArea.MinValue,value));}
			}

			public class SystemArea
			{
				/// <summary>
				/// The variable system area spans 41..99. A value of 40 passes UserArea.InRange and
				/// fails SystemArea.InRange.
				/// </summary>
				public const int MinValue=1+UserArea.MaxValue;
				public const int MaxValue=99;
				public static bool InRange(int value) {return (value>=SystemArea.MinValue) && (value<=SystemArea.MaxValue);}
				public static int Clip(int value) {return Math.Min(SystemArea.MaxValue,Math.Max(SystemArea.MinValue,value));}
			}
		}
	}
}
