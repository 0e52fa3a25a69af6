using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Selects the disconnect state as the high level measurement unit state during source stage of sweep sources.
	//
	[XmlRoot("Lssi", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lssi: AsciiCommand, ICommand
	{


		public Lssi()
		{
		}


		protected Lssi(Lssi x): base(x)
		{
		}


		public object Clone()
		{
			return new Lssi(this);
		}


		protected override string Mnemonic{ get{ return "LSSI"; } }
	}
}
