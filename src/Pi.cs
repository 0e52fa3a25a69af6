/*
 * Holds the channel, ranging, pulse base, pulse peak and compliance for a PI command and hands
 * them to Assemble in that fixed order. Channel and ranging are objects that are also exposed as
 * integer codes. Because the object properties are XmlIgnore, the code properties are what XML
 * serialization reads and writes. The numeric values are stored without range checks.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("Pi",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Pi:AsciiCommand, ICommand,IAsciiCommand,ICloneable
	{
        private Channel channel;
        private SmuIsRanging ranging;
        private double pulseBase;
        private double pulsePeak;
        private double compliance;

		public Pi()
		{
            // Channel.Null fills the field so that ChannelCode and Compose, which dereference
            // channel without a null check, always have an object to work with.
            this.channel =Channel.Null;
            this.ranging=SmuIsRanging.IsAuto;
            this.pulseBase=0;
            this.pulsePeak=0;
            this.compliance=0;
		}

		// copy constructor
		protected Pi(Pi x):base(x)
		{
            // The copy shares the channel and ranging objects with the source rather than creating
            // new ones.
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
		public SmuIsRanging Ranging{get{return this.ranging;} set {this.ranging=value??SmuIsRanging.IsAuto;}}
		public int RangingCode{get{return this.ranging.Code;} set {this.ranging=SmuIsRanging.Decode(value);}}

		public double PulseBase{get{return this.pulseBase;} set {this.pulseBase=value;}}
		public double PulsePeak{get{return this.pulsePeak;} set {this.pulsePeak=value;}}

		public double Compliance{get{return this.compliance;} set {this.compliance=value;}}
		
		public new object Clone()
		{
			return new Pi(this);
		}


		// IAsciiCommand method implementations

		protected override string Mnemonic {get{return "PI";}}
			
		protected override string Compose ()
		{
			const string separator=" ";

			// This order fixes the parameter positions in the command text, so reordering these
			// lines changes the command that is sent.
			var p0=channel;
			var p1=ranging;
			var p2=new VolatileCommandParameter(pulseBase);
			var p3=new VolatileCommandParameter(pulsePeak);
			var p4=new VolatileCommandParameter(compliance);

			return Assemble(separator,p0,p1,p2,p3,p4);
		}
	}
}
