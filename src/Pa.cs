/*
 * Holds one optional wait time for a PA command and builds the command text from it through the
 * base-class Assemble helper. NaN marks the wait time as unset, and every assigned value is
 * clamped to the range in WaitTimeTraits.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("Pa",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Pa:AsciiCommand, ICommand,IAsciiCommand,ICloneable
	{
		private double waitTime;

		public Pa()
		{
			// NaN means unset. Compose checks for it and then emits the mnemonic with no
			// parameter.
			this.waitTime = double.NaN;
		}

		public Pa(double waitTime)
		{
			// Clamped on entry. For example, 150 is stored as 99.9999 and -200 as -99.9999.
			this.waitTime=Clip(waitTime);
		}


		// copy constructor
		protected Pa(Pa x):base(x)
		{
			this.waitTime=x.waitTime;
		}

		public double WaitTime
		{
			get{return this.waitTime;}
			set {this.waitTime=Clip(value);}
		}

		public new object Clone()
		{
			return new Pa(this);
		}


		// IAsciiCommand method implementations

		protected override string Mnemonic {get{return "PA";}}
			
		protected override string Compose ()
		{
			const string separator=" ";

			// An unset wait time produces the bare mnemonic, with no separator.
			if (double.IsNaN(this.waitTime))
				return Assemble();

			var p0=new VolatileCommandParameter(waitTime);
			return Assemble(separator,p0);
		}

		public class WaitTimeTraits
		{
			public const double MinValue=-99.9999;
			public const double MaxValue=99.9999;
			public const double Resolution=0.0001;
		}
	
		/// <summary>
		/// Math.Min and Math.Max return NaN when either argument is NaN, so assigning NaN through
		/// the property leaves the wait time unset rather than clamping it.
		/// </summary>
		private static double Clip(double waitTime)
		{ return Math.Max(Pa.WaitTimeTraits.MinValue,Math.Min(waitTime,Pa.WaitTimeTraits.MaxValue)); }
	}

}
