using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Synchronize the parser with the commands for the unknown controller queue size.
	//
	[XmlRoot("Osx", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Osx: AsciiCommand, ICommand
	{

		public Osx()
		{
		}


		protected Osx(Osx x): base(x)
		{
		}


		public object Clone()
		{
			return new Osx(this);
		}


		protected override string Mnemonic{ get{ return "OSX"; } }
	}
}
