using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// The NUB? command returns the numbers of units that are installed.
	//
	[XmlRoot("NubQ", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NubQ: AsciiCommand, ICommand
	{
		//
		// for Serialization
		//
		public NubQ()
		{
		}


		public NubQ(NubQ x): base(x)
		{
		}


		public object Clone()
		{
			return new NubQ(this);
		}


		protected override string Mnemonic{ get{ return "NUB?"; } }
	}
}
