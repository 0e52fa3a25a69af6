using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Synchronizes the parser with the GPIB data.
	// When the *OPC? of query mnemonic is used the B1500 returns a "1" into the controller output queue, 
	// then proceeds to the next command.
	//
	[XmlRoot("OpcQ", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class OpcQ: OpcQ488_2, ICommand
	{
		//
		// for Serialization
		//
		public OpcQ()
		{
		}


		protected OpcQ(OpcQ x): base(x)
		{
		}


		public object Clone()
		{
			return new OpcQ(this);
		}
	}
}
