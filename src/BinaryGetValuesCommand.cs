/*
 * A command with no parameters of its own that supplies only its mnemonic to the AsciiCommand
 * base, and clones through its protected copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Bgv", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class BinaryGetValuesCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public BinaryGetValuesCommand()
		{			
		}
		
		protected BinaryGetValuesCommand(BinaryGetValuesCommand x) : base(x)
		{			
		}
		
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new BinaryGetValuesCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "BGV";
			}
		}
	}
}
