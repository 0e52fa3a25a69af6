using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Selects the forced voltage - measured voltage mode (FVMV) as a high level measurement unit state for the high level measurement units.
	//
	[XmlRoot("Lsvm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lsvm: AsciiCommand, ICommand
	{


		public Lsvm()
		{
		}


		protected Lsvm(Lsvm x): base(x)
		{
		}


		public object Clone()
		{
			return new Lsvm(this);
		}


		protected override string Mnemonic{ get{ return "LSVM"; } }
	}
}
