using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Selects the forced voltage-measured voltage mode (FVMV) as a high level measurement unit state.
	//
	[XmlRoot("Lsv", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lsv: AsciiCommand, ICommand
	{


		public Lsv()
		{
		}


		protected Lsv(Lsv x): base(x)
		{
		}


		public object Clone()
		{
			return new Lsv(this);
		}


		protected override string Mnemonic{ get{ return "LSV"; } }
	}
}
