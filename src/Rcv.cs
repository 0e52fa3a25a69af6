/*
 * Holds a single slot selection for an RCV command, defaulting to Slot.All, and passes it to
 * Assemble as the only parameter. SlotCode is the integer form that XML serialization uses.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("Rcv",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Rcv:AsciiCommand, ICommand,IAsciiCommand,ICloneable
	{
        private Slot slot;

		public Rcv()
		{
            this.slot=Slot.All;
		}

		// copy constructor
		protected Rcv(Rcv x):base(x)
		{
            // The copy shares the slot object with the source.
            this.slot=x.slot;
		}

		[XmlIgnore]
		public Slot Slot{get{return this.slot;} set {this.slot=value??Slot.All;}}
		public int SlotCode{get{return this.slot.Code;} set {this.slot=Slot.Decode(value);}}

		public new object Clone()
		{
			return new Rcv(this);
		}


		// IAsciiCommand method implementations

		protected override string Mnemonic {get{return "RCV";}}
			
		protected override string Compose ()
		{
			const string separator=" ";

            var p0=slot;
			

			return Assemble(separator,p0);
		}
	}
}
