using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Enters the disconnect state for the highlevel measurement units of SMU/SPGUs or the MFCMU.
	//
	[XmlRoot("Lsi", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lsi: AsciiCommand, ICommand
	{


		public Lsi()
		{
		}


		protected Lsi(Lsi x): base(x)
		{
		}


		public object Clone()
		{
			return new Lsi(this);
		}


		protected override string Mnemonic{ get{ return "LSI"; } }
	}
}
