/*
 * Holds the channel and the ADC type for one assignment. When composed, it hands them to the base
 * Assemble in that order, separated by a single space. The Channel and AdcType properties are
 * skipped by XML serialization, so the integer code properties carry them and decode back to
 * descriptor objects. Clone uses the copy constructor, which copies the channel and ADC type
 * references.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Aad", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AdcAssignCommand : AsciiCommand, ICloneable
	{
		//
		// Constructors.
		//
		
		public AdcAssignCommand()
		{
			// Channel.Null is the starting value, so Compose has a channel object to pass even if
			// no channel was ever assigned.
			this.channel = Channel.Null;
			this.adcType = AdcType.HsAdc;
		}
		
		protected AdcAssignCommand(AdcAssignCommand x) : base(x)
		{
			this.channel = x.channel;
			this.adcType = x.adcType;
		}
		
		//
		// Members.
		//
		
		[XmlIgnore]
		public Channel Channel
		{
			get
			{
				return this.channel;
			}
			
			set
			{
				// A null channel is rejected here, whereas a null ADC type is replaced by a
				// default below.
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				
				this.channel = value;
			}
		}
		
#		pragma warning disable 0109
		//
		// Members used by ValueXmlSerializer.
		//
		
		public int ChannelCode
		{
			get
			{
				return this.channel.Code;
			}
			
			set
			{
				// The code that the getter writes out is turned back into a Channel through
				// Channel.Decode.
				this.channel = Channel.Decode(value);
			}
		}
		//
		// End of members used by ValueXmlSerializer.
		//
#		pragma warning restore 0109
        
		[XmlIgnore]
		public AdcType AdcType
		{
			get
			{
				return this.adcType;
			}
			
			set
			{
				// Null falls back to HsAdc, the same default the constructor uses.
				this.adcType = (value == null) ? AdcType.HsAdc : value;
			}
		}
		
#		pragma warning disable 0109
		//
		// Members used by ValueXmlSerializer.
		//
		
		public int AdcTypeCode
		{
			get
			{
				return this.adcType.Code;
			}
			
			set
			{
				// AdcType.Decode accepts only the codes of the members of AdcType.Set; any other
				// code throws ArgumentException.
				this.adcType = AdcType.Decode(value);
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
			return new AdcAssignCommand(this);
		}
		
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "AAD";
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
				// The parameter order is channel first, then ADC type.
				parameters[0] = this.channel;
				parameters[1] = this.adcType;
			}
			
			return base.Assemble(
				parameterSeparator,
				parameters);
		}
		
		//
		// Fields.
		//
		
		private Channel channel;
		private AdcType adcType;
	}
}
