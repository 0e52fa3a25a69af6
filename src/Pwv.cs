/*
 * Holds a PWV command's channel, sweep mode, ranging, pulse base, start and stop pulse peaks, step
 * count and compliance, and passes them to Assemble in that order. Object-valued settings have
 * integer Code twins, and because the object properties are XmlIgnore, the twins are what XML
 * serialization sees. The step count is clamped to MinStep..MaxStep. Compliance starts at
 * DefaultCompliance, and every other number is stored unchecked.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("Pwv",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Pwv:AsciiCommand, ICommand,IAsciiCommand,ICloneable
	{
        /// <summary>
        /// These bounds are enforced through ClipStep whenever Step is assigned. The default
        /// constructor starts at MinStep.
        /// </summary>
        public const int MinStep=1;
        public const int MaxStep=1001;

        /// <summary>
        /// Starting compliance for a new instance. The Compliance setter accepts any value.
        /// </summary>
        public const double DefaultCompliance=1e-4;

		private Channel channel;
		private SweepMode mode;
        private SmuVsRanging ranging;
        private double pulseBase;
        private double pulsePeakStart;
        private double pulsePeakStop;
        private int step;
        private double compliance;

		public Pwv()
		{
            // Channel.Null keeps the field non-null for ChannelCode and Compose, which dereference
            // it without a check.
            this.channel=Channel.Null;
			this.mode=SweepMode.LinearSingle;
            this.ranging=SmuVsRanging.VsAuto;
            this.pulseBase=0;
            this.pulsePeakStart=0;
            this.pulsePeakStop=0;
            this.step=MinStep;
            this.compliance=Pwv.DefaultCompliance;
		}

		// copy constructor
		protected Pwv(Pwv x):base(x)
		{
            // The copy shares the channel, mode and ranging objects with the source.
            this.channel=x.channel;
			this.mode=x.mode;
            this.ranging=x.ranging;
            this.pulseBase=x.pulseBase;
            this.pulsePeakStart=x.pulsePeakStart;
            this.pulsePeakStop=x.pulsePeakStop;
            this.step=x.step;
            this.compliance=x.compliance;
		}


		[XmlIgnore]
		public Channel Channel{get{return this.channel;} set{if (value==null) {throw new ArgumentNullException();} this.channel=value;}}
		public int ChannelCode{get{return this.channel.Code;} set {this.channel=Channel.Decode(value);}}

		[XmlIgnore]
		public SweepMode Mode{get{return this.mode;} set {if (value==null){throw new ArgumentNullException();} this.mode=value;}}
		/// <summary>
		/// An InvalidCastException from SweepMode.Decode surfaces as ArgumentException. Other
		/// exceptions pass through as they are.
		/// </summary>
		public int ModeCode{get{return this.mode.Code;} set {try {this.mode=SweepMode.Decode(value);} catch(InvalidCastException){throw new ArgumentException();}}}

		[XmlIgnore]
		public SmuVsRanging Ranging{get{return this.ranging;} set {this.ranging=value??SmuVsRanging.VsAuto;}}
		public int RangingCode{get{return this.ranging.Code;} set {this.ranging=SmuVsRanging.Decode(value);}}
            
        public double PulseBase{get{return this.pulseBase;} set {this.pulseBase=value;}}
        public double PulsePeakStart{get{return this.pulsePeakStart;} set {this.pulsePeakStart=value;}}
        public double PulsePeakStop{get{return this.pulsePeakStop;} set {this.pulsePeakStop=value;}}

		public int Step{get{return this.step;} set {this.step=Pwv.ClipStep(value);}}

        public double Compliance{get{return this.compliance;} set {this.compliance=value;}}

		public new object Clone()
		{
			return new Pwv(this);
		}


		// IAsciiCommand method implementations

		protected override string Mnemonic {get{return "PWV";}}
			
		protected override string Compose ()
		{
			const string separator=" ";

			// Eight parameters are emitted in this order, which fixes their positions in the
			// command text.
			var p0=channel;
            var p1=mode;
			var p2=ranging;
            var p3=new VolatileCommandParameter(pulseBase);
            var p4=new VolatileCommandParameter(pulsePeakStart);
            var p5=new VolatileCommandParameter(pulsePeakStop);
            var p6=new VolatileCommandParameter(step);
            var p7=new VolatileCommandParameter(compliance);
			

			return Assemble(separator,p0,p1,p2,p3,p4,p5,p6,p7);
		}

		/// <summary>
		/// Clamps to 1..1001. For example, -3 becomes 1 and 2000 becomes 1001.
		/// </summary>
		private static int ClipStep(int value){return Math.Max(Pwv.MinStep,Math.Min(Pwv.MaxStep,value));}
	}
}
