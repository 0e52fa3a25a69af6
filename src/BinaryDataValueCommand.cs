/*
 * A command with no parameters of its own that supplies only its mnemonic to the AsciiCommand
 * base, and clones through its protected copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Bdv", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class BinaryDataValueCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public BinaryDataValueCommand()
		{			
		}
		
		protected BinaryDataValueCommand(BinaryDataValueCommand x) : base(x)
		{			
		}
		
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new BinaryDataValueCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "BDV";
			}
		}
	}
}
