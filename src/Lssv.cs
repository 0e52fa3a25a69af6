using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Selects the FV-MV mode (FVMV) as the high level measurement unit state during source stage of sweep sources.
	//
	[XmlRoot("Lssv", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lssv: AsciiCommand, ICommand
	{


		public Lssv()
		{
		}


		protected Lssv(Lssv x): base(x)
		{
		}


		public object Clone()
		{
			return new Lssv(this);
		}


		protected override string Mnemonic{ get{ return "LSSV"; } }
	}
}
