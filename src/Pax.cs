/*
 * Defines a command with no parameters of its own. It supplies only the PAX mnemonic, and Clone
 * goes through the copy constructor so base-class state is carried over.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("Pax",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Pax:AsciiCommand, ICommand,IAsciiCommand,ICloneable
	{
		public Pax ()
		{}

		// copy constructor
		protected Pax(Pax x):base(x)
		{}

		public new object Clone()
		{
			return new Pax(this);
		}

		// IAsciiCommand method implementations

		protected override string Mnemonic {get{return "PAX";}}
			
	}
}
