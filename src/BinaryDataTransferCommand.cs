/*
 * A command with no parameters of its own that supplies only its mnemonic to the AsciiCommand
 * base; Clone creates the copy through the protected copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Bdt", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class BinaryDataTransferCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public BinaryDataTransferCommand()
		{			
		}
		
		protected BinaryDataTransferCommand(BinaryDataTransferCommand x) : base(x)
		{			
		}
		
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new BinaryDataTransferCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "BDT";
			}
		}
	}
}
