/*
 * Defines a two-valued switch as shared descriptor instances. The static constructor creates Off
 * and then On and collects them in Set. Decode scans Set for a matching code and returns the
 * existing instance, and Clone returns this, so reference comparisons stay valid. Off overrides
 * Value with 1 and On with 2, which differ from their positions 0 and 1 in Set.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("AutoSamplingAbortSwitch", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class AutoSamplingAbortSwitch : MbrIntegralAsciiCommandParameter, ISwitch
	{
		//
		// Values.
		//
    	
		public static readonly AutoSamplingAbortSwitch Off;
	    
		public static readonly AutoSamplingAbortSwitch On; 
		
		public static readonly AutoSamplingAbortSwitchSet Set;
		
	    //  
	    // Constructors.
		//
		
		static AutoSamplingAbortSwitch()
		{
			// The array order fixes the indexing: Set[0] is Off and Set[1] is On.
			AutoSamplingAbortSwitch[] descriptors = new AutoSamplingAbortSwitch[2];
			{
				descriptors[0] = Off = new AutoSamplingAbortSwitchOff();
				descriptors[1] = On = new AutoSamplingAbortSwitchOn();
			}
			
			Set = new AutoSamplingAbortSwitchSet(descriptors);
		}
		
		//
		// Methods.
		//
		
		public static AutoSamplingAbortSwitch Decode(int code)
		{
			foreach (AutoSamplingAbortSwitch each in AutoSamplingAbortSwitch.Set)
			{
				if (each.Code == code)
				{
					return each;
				}
			}
			
			// Decode throws ArgumentException for a code that no member of Set reports.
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
			// Each value exists once, so a clone is the same instance.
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

		//
		// Constructors.
		//

		protected AutoSamplingAbortSwitch()
		{		
		}
    }
    
	[XmlRoot("AutoSamplingAbortSwitchOff", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AutoSamplingAbortSwitchOff : AutoSamplingAbortSwitch
	{
		public override string Name
		{
			get
			{
				return "OFF";
			}
		}

		//
		// Constructors.
		//
		
		public AutoSamplingAbortSwitchOff()
		{		
		}
		
		//
		// Internal Members.
		//
		
		protected override int Value
		{
			get
			{
				// Off carries 1, not 0; On carries 2.
				return 1;
			}
		}
    }

	[XmlRoot("AutoSamplingAbortSwitchOn", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AutoSamplingAbortSwitchOn : AutoSamplingAbortSwitch
	{
		public override string Name
		{
			get
			{
				return "ON";
			}
		}

		//
		// Constructors.
		//
		
		public AutoSamplingAbortSwitchOn()
		{		
		}
		
		//
		// Internal Members.
		//
		
		protected override int Value
		{
			get
			{
				return 2;
			}
		}
    }
    
	public class AutoSamplingAbortSwitchSet : MbrDescriptorSet, ISwitchSet
	{
        public AutoSamplingAbortSwitchSet(params AutoSamplingAbortSwitch[] switches) : base(switches)
		{
		}
		
        ISwitch ISwitchSet.this[int index]
		{
			get
			{
		    	// The explicit interface indexer forwards to the typed indexer, so both return the
		    	// same element.
		    	return this[index];
			}		
		}
		
		public new AutoSamplingAbortSwitch this[int index]
		{
			get
			{
		    	// The cast holds because the constructor takes only AutoSamplingAbortSwitch items.
		    	return (AutoSamplingAbortSwitch)base[index];
			}		
		}
	}
}
