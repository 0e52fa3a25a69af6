/*
 * A command with no parameters of its own that supplies only its mnemonic to the AsciiCommand
 * base, and clones through its protected copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Bdm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class BinaryDataModeCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public BinaryDataModeCommand()
		{			
		}
		
		protected BinaryDataModeCommand(BinaryDataModeCommand x) : base(x)
		{			
		}
		
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new BinaryDataModeCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "BDM";
			}
		}
	}
}
