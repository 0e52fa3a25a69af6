/*
 * Holds the channel, ranging, pulse base, pulse peak and compliance for a PV command and hands
 * them to Assemble in that order. Channel and ranging are objects that also have integer-code
 * twins, and the twins are what XML serialization reads and writes. Of the numeric values, only
 * compliance starts non-zero, at DefaultCompliance. No numeric value is range-checked.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("Pv",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Pv:AsciiCommand, ICommand,IAsciiCommand,ICloneable
	{
        /// <summary>
        /// Starting compliance for a new instance. The setter accepts any value.
        /// </summary>
        public const double DefaultCompliance=1.0E-9;
        private Channel channel;
        private SmuVsRanging ranging;
        private double pulseBase;
        private double pulsePeak;
        private double compliance;

		public Pv()
		{
            // The placeholder keeps channel non-null for ChannelCode and Compose, which
            // dereference it without a check.
            this.channel=Channel.Null;
            this.ranging=SmuVsRanging.VsAuto;
            this.pulseBase=0;
            this.pulsePeak=0;
            this.compliance=Pv.DefaultCompliance;
		}

		// copy constructor
		protected Pv(Pv x):base(x)
		{
            // The copy shares the channel and ranging objects with the source.
            this.channel=x.channel;
            this.ranging=x.ranging;
            this.pulseBase=x.pulseBase;
            this.pulsePeak=x.pulsePeak;
            this.compliance=x.compliance;
		}


		[XmlIgnore]
		public Channel Channel{get{return this.channel;} set{if (value==null) {throw new ArgumentNullException();} this.channel=value;}}
		public int ChannelCode{get{return this.channel.Code;} set {this.channel=Channel.Decode(value);}}

		[XmlIgnore]
		public SmuVsRanging Ranging{get{return this.ranging;} set {this.ranging=value??SmuVsRanging.VsAuto;}}
		public int RangingCode{get{return this.ranging.Code;} set {this.ranging=SmuVsRanging.Decode(value);}}

		public double PulseBase{get{return this.pulseBase;} set {this.pulseBase=value;}}
		public double PulsePeak{get{return this.pulsePeak;} set {this.pulsePeak=value;}}

		public double Compliance{get{return this.compliance;} set {this.compliance=value;}}
		
		public new object Clone()
		{
			return new Pv(this);
		}


		// IAsciiCommand method implementations

		protected override string Mnemonic {get{return "PV";}}
			
		protected override string Compose ()
		{
			const string separator=" ";

			// This order fixes each value's position in the command text.
			var p0=channel;
			var p1=ranging;
			var p2=new VolatileCommandParameter(pulseBase);
			var p3=new VolatileCommandParameter(pulsePeak);
			var p4=new VolatileCommandParameter(compliance);

			return Assemble(separator,p0,p1,p2,p3,p4);
		}
	}
}
