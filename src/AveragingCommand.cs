/*
 * Holds an averaging count and a mode, and composes them as two integer parameters: the count
 * first, then the mode's numeric value (Auto 0, Manual 1). The count is neither checked nor
 * clamped, unlike the AIT coefficient. There is no parameterless constructor, and Clone copies
 * both fields through the copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Av", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AveragingCommand : AsciiCommand, ICloneable
	{
		//
		// Inner enum.
		//
		
		public enum Modes
		{
		    Auto = 0,
		    
		    Manual = 1,
		}
		
		//
		// Constructors.
		//
		
		public AveragingCommand(int number, Modes mode)
		{
			this.number = number;
			this.mode = mode;
		}
		
		protected AveragingCommand(AveragingCommand x) : base(x)
		{
			this.number = x.number;
			this.mode = x.mode;
		}
		
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new AveragingCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "AV";
			}
		}
		
		//
		// Helper of Compose.
		//
		
		protected override string Compose()
		{
			const string parameterSeparator = " ";
			
			IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[2];
			{
				// The count is passed exactly as it was given to the constructor.
				parameters[0] = new VolatileCommandParameter(this.number);
				// The cast sends the enum number, so Auto is sent as 0 and Manual as 1.
				parameters[1] = new VolatileCommandParameter((int)this.mode);
			}
			
			return base.Assemble(
				parameterSeparator,
				parameters);
		}
		
		//
		// Fields.
		//
		
		private Modes mode;
		private int number;
	}
}
