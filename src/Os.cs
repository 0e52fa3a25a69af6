using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Synchronize the parser with the commands for the known controller queue size.
	//
	[XmlRoot("Os", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Os: AsciiCommand, ICommand
	{

		public Os()
		{
		}


		protected Os(Os x): base(x)
		{
		}


		public object Clone()
		{
			return new Os(this);
		}


		protected override string Mnemonic{ get{ return "OS"; } }
	}
}
