using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Selects the FI-MV mode (FIMV) as a high level measurement unit state of the high level measurement units.
	//
	[XmlRoot("Lstm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lstm: AsciiCommand, ICommand
	{


		public Lstm()
		{
		}


		protected Lstm(Lstm x): base(x)
		{
		}


		public object Clone()
		{
			return new Lstm(this);
		}


		protected override string Mnemonic{ get{ return "LSTM"; } }
	}
}
