/*
 * A command with no parameters of its own that supplies only its mnemonic to the AsciiCommand
 * base; Clone creates the copy through the protected copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Bgi", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class BinaryGetIntervalCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public BinaryGetIntervalCommand()
		{			
		}
		
		protected BinaryGetIntervalCommand(BinaryGetIntervalCommand x) : base(x)
		{			
		}
		
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new BinaryGetIntervalCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "BGI";
			}
		}
	}
}
