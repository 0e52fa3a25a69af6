/*
 * A command with no parameters of its own that supplies only its mnemonic to the AsciiCommand
 * base. Clone goes through the protected copy constructor, so whatever state the base copies from
 * the original comes along.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Ab", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AbortCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public AbortCommand()
		{			
		}
		
		protected AbortCommand(AbortCommand x) : base(x)
		{			
		}
		
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new AbortCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "AB";
			}
		}
	}
}
