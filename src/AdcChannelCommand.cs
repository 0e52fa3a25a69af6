/*
 * A command with no parameters of its own that supplies only its mnemonic to the AsciiCommand
 * base. Clone copies it through the protected copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Ach", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AdcChannelCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public AdcChannelCommand()
		{			
		}
		
		protected AdcChannelCommand(AdcChannelCommand x) : base(x)
		{			
		}
		
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new AdcChannelCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "ACH";
			}
		}
	}
}
