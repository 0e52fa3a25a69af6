/*
 * Defines a closed set of ADC type descriptors. The static constructor creates one HS and one HR
 * instance, exposes them as HsAdc and HrAdc, and groups them in Set, along with a one-member set
 * that holds only HsAdc. FindInSet looks up by display name and Decode looks up by integer code;
 * both scan Set and return those same instances. Clone returns this, so reference comparison
 * between descriptors works. Each subclass supplies a name, a full count and the integer Value
 * overridden from the base parameter type.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("AdcType", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class AdcType : MbrIntegralAsciiCommandParameter, IAdcType
	{
		//
		// Values.
		//
    	
		public static readonly AdcType HsAdc;
	    
		public static readonly AdcType HrAdc; 
		
		public static readonly AdcTypeSet Set;
	    
		public static readonly AdcTypeSet HsAdcSingleton;
	
	    //  
	    // Constructors.
		//
		
		static AdcType()
		{
			// The array order fixes the Set indexing: index 0 is HS and index 1 is HR.
			AdcType[] descriptors = new AdcType[2];
			{
				descriptors[0] = HsAdc = new HsAdcType();
				descriptors[1] = HrAdc = new HrAdcType();
			}
			
			Set = new AdcTypeSet(descriptors);
			HsAdcSingleton = new AdcTypeSet(HsAdc);
		}
		
		//
		// Methods.
		//
		
		public static AdcType FindInSet(string value)
		{
			// Matches on ToString, which returns Name, so "HR ADC" yields HrAdc. An unmatched
			// string returns null instead of throwing.
			for (int index = 0; index < Set.Count; index++)
			{
				if (Set[index].ToString() == value)
				{
					return Set[index];
				}
			}
			
			return null;
		}
		
		public static AdcType Decode(int code)
		{
			foreach (AdcType each in AdcType.Set)
			{
				if (each.Code == code)
				{
					return each;
				}
			}
			
			// Decode throws when no member has the code, while FindInSet returns null when nothing
			// matches.
			throw new ArgumentException();
		}

		//
		// IDescriptor interface.
		//
		
		public string Description
		{
			get
			{
				return string.Empty;
			}
		}
		
		public string Tag
		{
			get
			{
				return null;
			}
		}

		//
		// ICloneable interface.
		//
		
		public object Clone()
		{
			// The descriptors are shared instances, so cloning returns the same object.
			return this;
		}
		
		//
		// Methods.
		//
		
		public override string ToString()
		{
			return this.Name;
		}
				
		//
		// Virtual Members.
		//
	
		public abstract string Name
		{
			get;
		}
	    
		public abstract int FullCount
		{
			get;
		}

		//
		// Constructors.
		//

		protected AdcType()
		{		
		}
    }
    
	[XmlRoot("HsAdcType", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class HsAdcType : AdcType
	{
		public override string Name
		{
			get
			{
				return "HS ADC";
			}
		}
	    
		public override int FullCount
		{
			get
			{
				return 20000;
			}
		}

		//
		// Constructors.
		//
		
		public HsAdcType()
		{		
		}
		
		//
		// Internal Members.
		//
		
		protected override int Value
		{
			get
			{
				return 0;
			}
		}
    }

	[XmlRoot("HrAdcType", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class HrAdcType : AdcType
	{
		public override string Name
		{
			get
			{
				return "HR ADC";
			}
		}
	    
		public override int FullCount
		{
			get
			{
				return 1000000;
			}
		}

		//
		// Constructors.
		//
		
		public HrAdcType()
		{		
		}
		
		//
		// Internal Members.
		//
		
		protected override int Value
		{
			get
			{
				return 1;
			}
		}
    }
    
	public class AdcTypeSet : MbrDescriptorSet, IAdcTypeSet
	{
        public AdcTypeSet(params AdcType[] types) : base(types)
		{
		}
		
        /// <summary>
        /// The explicit interface indexer forwards to the typed indexer below, so both views return
        /// the same element.
        /// </summary>
        IAdcType IAdcTypeSet.this[int index]
		{
			get
			{
		    	return this[index];
			}		
		}
		
		public new AdcType this[int index]
		{
			get
			{
		    	// The cast holds because the constructor accepts only AdcType items.
		    	return (AdcType)base[index];
			}		
		}
	}
}
