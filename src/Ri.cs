/*
 * Holds a channel and a ranging choice for an RI command and passes them to Assemble in that
 * order. Ranging defaults to ImAuto. The integer Code properties carry both values through XML
 * serialization because the object properties are XmlIgnore.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("Ri",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Ri:AsciiCommand, ICommand,IAsciiCommand,ICloneable
	{
        private Channel channel;
        private SmuImRanging ranging;

		public Ri()
		{
            // Channel.Null keeps the field non-null, because ChannelCode and Compose dereference
            // it without a check.
            this.channel=Channel.Null;
            this.ranging=SmuImRanging.ImAuto;
		}

		// copy constructor
		protected Ri(Ri x):base(x)
		{
            // The copy shares the channel and ranging objects with the source.
            this.channel=x.channel;
            this.ranging=x.ranging;
		}

		[XmlIgnore]
		public Channel Channel{get{return this.channel;} set{if (value==null) {throw new ArgumentNullException();} this.channel=value;}}
		public int ChannelCode{get{return this.channel.Code;} set {this.channel=Channel.Decode(value);}}

		[XmlIgnore]
		public SmuImRanging Ranging{get{return this.ranging;} set {this.ranging=value??SmuImRanging.ImAuto;}}
		public int RangingCode{get{return this.ranging.Code;} set {this.ranging=SmuImRanging.Decode(value);}}

		public new object Clone()
		{
			return new Ri(this);
		}


		// IAsciiCommand method implementations

		protected override string Mnemonic {get{return "RI";}}
			
		protected override string Compose ()
		{
			const string separator=" ";

			// Channel comes first and ranging second in the command text.
			var p0=channel;
			var p1=ranging;

			return Assemble(separator,p0,p1);
		}
	}
}
