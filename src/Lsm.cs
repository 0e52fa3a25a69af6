/*
 * Defines a parameterless command written as the mnemonic LSM alone, since Compose is not
 * overridden; Clone builds a new instance through the copy constructor.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// Puts the high level measurement unit in the disconnect state.
	//
	[XmlRoot("Lsm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lsm: AsciiCommand, ICommand
	{


		public Lsm()
		{
		}


		protected Lsm(Lsm x): base(x)
		{
		}


		public object Clone()
		{
			return new Lsm(this);
		}


		protected override string Mnemonic{ get{ return "LSM"; } }
	}
}
