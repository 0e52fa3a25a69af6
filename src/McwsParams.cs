using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// The MCWSP specifies number of steps of sweep sources.
	// For the linear sweep, the GNDU can select the sweep start and stop values only. 
	// With this command, you can define measurement points between the start and the stop of the linear sweep in one sweep.
	//
	// Use this command before executing sweep sources.
	//
	// Attribute  -> step mode of sweep sources defined using the input parameters of WM/WNM/WT command
	// NumOfSteps -> 1 to 10001
	//
	[XmlRoot("McwsParams", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class McwsParams: AsciiCommand, ICommand
	{
		public class NumOfStepTraits
		{
			public const int MinValue = 1;
			public const int MaxValue = 10001;


			public const int DefaultValue = 1;
		}


		public McwsParams()
		{
			mode = SweepMode.LinearSingle;
			numOfStep = NumOfStepTraits.DefaultValue;
		}


		protected McwsParams(McwsParams x): base(x)
		{
			mode = x.mode;
			numOfStep = x.numOfStep;
		}


		[XmlIgnore]
		public SweepMode Mode{ get{ return mode; } set{ if(value == null) throw new ArgumentNullException(); this.mode = value; } }
		
		/// <summary>
		/// This integer form is what gets serialized, because Mode is XmlIgnore. The setter depends
		/// on SweepMode.Decode to map codes back.
		/// </summary>
		public int ModeCode{ get{ return mode.Code; } set{ this.mode = SweepMode.Decode(value); } }


		/// <summary>
		/// Out-of-range values are clamped to 1..10001 rather than rejected. 0 becomes 1 and 20000
		/// becomes 10001.
		/// </summary>
		public int NumOfStep{ get{ return this.numOfStep; } set{ this.numOfStep = ClipNumOfStep(value); } }


		public object Clone()
		{
			return new McwsParams(this);
		}


		/// <summary>
		/// Both the mnemonic and the composed text are empty, so this command emits nothing on its
		/// own.
		/// </summary>
		protected override string Mnemonic{ get{ return ""; } }


		protected override string Compose()
		{
			return "";
		}

		private static int ClipNumOfStep(int value)
		{
			return (Math.Max(NumOfStepTraits.MinValue, Math.Min(NumOfStepTraits.MaxValue, value)));
		}


		private SweepMode		mode;
		private int						numOfStep;
	}
}
