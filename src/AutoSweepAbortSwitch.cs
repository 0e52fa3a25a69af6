/*
 * Defines a second two-valued switch built the same way. The static constructor creates the Off
 * and On instances once and stores them in Set in that order. Decode scans Set for an integer code
 * and returns the stored instance, and Clone hands back the instance itself. The Value overrides
 * are 1 for Off and 2 for On, not their Set indices 0 and 1.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("AutoSweepAbortSwitch", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class AutoSweepAbortSwitch : MbrIntegralAsciiCommandParameter, ISwitch
	{
		//
		// Values.
		//
    	
		public static readonly AutoSweepAbortSwitch Off;
	    
		public static readonly AutoSweepAbortSwitch On; 
		
		public static readonly AutoSweepAbortSwitchSet Set;
		
	    //  
	    // Constructors.
		//
		
		static AutoSweepAbortSwitch()
		{
			// This order fixes Set indexing: Off at index 0, On at index 1.
			AutoSweepAbortSwitch[] descriptors = new AutoSweepAbortSwitch[2];
			{
				descriptors[0] = Off = new AutoSweepAbortSwitchOff();
				descriptors[1] = On = new AutoSweepAbortSwitchOn();
			}
			
			Set = new AutoSweepAbortSwitchSet(descriptors);
		}
		
		//
		// Methods.
		//
		
		public static AutoSweepAbortSwitch Decode(int code)
		{
			foreach (AutoSweepAbortSwitch each in AutoSweepAbortSwitch.Set)
			{
				if (each.Code == code)
				{
					return each;
				}
			}
			
			// A code that matches no member of Set throws ArgumentException instead of returning
			// null.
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
			// These descriptors are shared, so cloning does not create a new object.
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

		protected AutoSweepAbortSwitch()
		{		
		}
    }
    
	[XmlRoot("AutoSweepAbortSwitchOff", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AutoSweepAbortSwitchOff : AutoSweepAbortSwitch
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
		
		public AutoSweepAbortSwitchOff()
		{		
		}
		
		//
		// Internal Members.
		//
		
		protected override int Value
		{
			get
			{
				// Off is 1 here too, so a zero value is not a valid switch value.
				return 1;
			}
		}
    }

	[XmlRoot("AutoSweepAbortSwitchOn", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class AutoSweepAbortSwitchOn : AutoSweepAbortSwitch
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
		
		public AutoSweepAbortSwitchOn()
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
    
	public class AutoSweepAbortSwitchSet : MbrDescriptorSet, ISwitchSet
	{
        public AutoSweepAbortSwitchSet(params AutoSweepAbortSwitch[] switches) : base(switches)
		{
		}
		
        ISwitch ISwitchSet.this[int index]
		{
			get
			{
		    	// Routes the interface indexer through the typed indexer below.
		    	return this[index];
			}		
		}
		
		public new AutoSweepAbortSwitch this[int index]
		{
			get
			{
		    	// The cast is valid because the set is built only from AutoSweepAbortSwitch
		    	// instances.
		    	return (AutoSweepAbortSwitch)base[index];
			}		
		}
	}
}
