/*
 * Holds one on/off setting and passes it to the base Assemble as the command's only parameter. The
 * setting defaults to Switch.Off, and Off also replaces null. For XML, the Switch object is
 * skipped and its integer code is written instead, then decoded back through Switch.Decode.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Az", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AutoZeroCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public AutoZeroCommand()
		{
			this.offsetCancel = Switch.Off;
		}
		
		protected AutoZeroCommand(AutoZeroCommand x) : base(x)
		{
			this.offsetCancel = x.offsetCancel;
		}
		
		/// <summary>
		/// XML serialization skips this property; OffsetCancelCode carries its value.
		/// </summary>
		[XmlIgnore]
		public Switch OffsetCancel
		{
			get
			{
				return this.offsetCancel;
			}
			
			set
			{
				// A null value becomes Off, so Compose always has a switch object to pass.
				this.offsetCancel = (value == null) ? Switch.Off : value;
			}
		}
		
#		pragma warning disable 0109
		//
		// Members used by ValueXmlSerializer.
		//
		
		public int OffsetCancelCode
		{
			get
			{
				return this.offsetCancel.Code;
			}
			
			set
			{
				// Rebuilds the Switch from the code that the getter wrote out.
				this.offsetCancel = Switch.Decode(value);
			}
		}
		//
		// End of members used by ValueXmlSerializer.
		//
#		pragma warning restore 0109
        
		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			return new AutoZeroCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "AZ";
			}
		}
		
		//
		// Helper of Compose.
		//
		
		protected override string Compose()
		{
			const string parameterSeparator = " ";
			
			IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[1];
			{
				parameters[0] = this.offsetCancel;
			}
			
			return base.Assemble(
				parameterSeparator,
				parameters);
		}
		
		//
		// Fields.
		//
		
		private Switch offsetCancel;
	}
}
