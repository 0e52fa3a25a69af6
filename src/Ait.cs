/*
 * Models the AIT command as a class hierarchy. The abstract base stores one integer coefficient
 * and composes the ADC type, the numeric mode and the coefficient, in that order. Each concrete
 * leaf fixes the ADC type (directly or through AitHs or AitHr), the mode, the starting coefficient
 * and the allowed coefficient range. Setting Coeff clamps the value into the leaf's [MinCoeff,
 * MaxCoeff], but the constructors store their starting value unclamped. The ToSeconds helpers turn
 * the coefficient into an integration time in one of three ways: a fixed time per unit, a lookup
 * factor that depends on the monitor and source ranges, or power-line cycles at 50 or 60 Hz.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Ait", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class Ait : AsciiCommand, ICloneable
    {
		//
		// Inner enum.
		//
		
		public enum Modes
		{
		    /// <summary>
		    /// These numbers are cast to int in Compose and sent as the mode parameter, so
		    /// renumbering changes the value passed in the command.
		    /// </summary>
		    Auto = 0,
		    
		    Manual = 1,
		    
		    Plc = 2,
		}
		
		//
		// Constructors.
		//
		
		protected Ait(int coeff)
		{
			// The value is stored as given; only the Coeff setter clamps.
			this.coeff = coeff;
		}
		
		protected Ait(Ait x) : base(x)
		{
			this.coeff = x.coeff;
		}
		
		//
		// AdcType Property (read-only).
		//
		
		public AdcType AdcType
		{
			get
			{
				return this.GetAdcType();
			}
		}
				
		//
		// Mode Property (read-only).
		//
		
		public Modes Mode
		{
			get
			{
				return this.GetMode();
			}
		}
				
		//
		// Coeff Property (read-write).
		//
		
		public virtual int Coeff
		{
			get
			{
				return this.coeff;
			}
			
			set
			{
				// For example, on an AitHrAuto, setting 500 stores 127 and setting 0 stores 1.
				this.coeff = this.ClipCoeff(value);
			}
		}
				
		//
		// Mnemonic Property.
		//
		
		protected override string Mnemonic
		{
			get
			{
				return "AIT";
			}
		}
		
		//
		// Helper of Compose.
		//
		
		protected override string Compose()
		{
			const string parameterSeparator = " ";
			
			IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[3];
			{
			    // The ADC type descriptor is passed as is, while the mode and the coefficient are
			    // wrapped as plain integer parameters.
			    parameters[0] = this.GetAdcType();
			    parameters[1] = new VolatileCommandParameter((int)this.GetMode());
			    parameters[2] = new VolatileCommandParameter(this.coeff);
			}
			
			return base.Assemble(
				parameterSeparator,
				parameters);
		}

        //
        // Static methods.
        //
        
        protected static double NPlcToSeconds(int nPlc, LineFrequency.Frequencies freq)
        {
            switch (freq)
            {
                // One cycle lasts 1/50 s, so nPlc 10 gives 0.2 s at 50 Hz, while the next line
                // gives 10/60, about 0.1667 s, at 60 Hz.
                case LineFrequency.Frequencies.F50Hz:    return nPlc / 50.0;      
                case LineFrequency.Frequencies.F60Hz:    return nPlc / 60.0;      
                // Any other frequency is rejected, with its name as the exception message.
                default:                                 throw new ArgumentException(freq.ToString());
            }
        }
		
		//
		// ICloneable interface.
		//
		
		public abstract object Clone();

		//
		// Private members.
		//
		
		private int ClipCoeff(int value)
		{
			// The upper bound is applied first and the lower bound last. For AitHsPlc, 250 becomes
			// Min(100, 250) = 100, then Max(1, 100) = 100. If a leaf ever had MinCoeff above
			// MaxCoeff, MinCoeff would win.
			return Math.Max(this.MinCoeff, Math.Min(this.MaxCoeff, value));
		}

		//
		// Abstract members.
		//
		
		public abstract int MinCoeff { get; }
		public abstract int MaxCoeff { get; }
		
		protected abstract AdcType GetAdcType();
		protected abstract Modes GetMode();

		//
		// Fields.
		//
		
		protected int coeff;
	}
    
    /// <summary>
    /// Uses the HR ADC in PLC mode. MinCoeff and MaxCoeff are both 16, so any value assigned
    /// through Coeff becomes 16.
    /// </summary>
    [XmlRoot("AitTypical", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class AitTypical : Ait
    {
    	//
    	// Constructors.
    	//
    	
		public AitTypical() : base(16)
        {			
        }
		
		protected AitTypical(AitTypical x) : base(x)
		{			
		}
		
		//
		// Validation.
		//
		
        public override int MinCoeff
		{
			get
			{
				return 16;
			}
		}
		
		public override int MaxCoeff
		{
			get
			{
				return 16;
			}
		}
		
		//
		// ICloneable interface.
		//
		
		public override object Clone()
		{
			return new AitTypical(this);
		}
		
		//
		// Internal members.
		//
		
		protected override AdcType GetAdcType()
		{
			return AdcType.HrAdc;
		}
		
		protected override Modes GetMode()
		{
			return Modes.Plc;
		}
	}
    
    /// <summary>
    /// Fixes the HS ADC for its Auto, Manual and PLC leaves. The Auto and Manual leaves use
    /// SecondsPerSample (4.160e-5 s) as the time of one unit.
    /// </summary>
    [XmlRoot("AitHs", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class AitHs : Ait
    {
    	//
    	// Constants.
    	//
    	
		public const int    PulsedTypeCode      = 2;
		
    	//
    	// Constants.
    	//
    	
		public const double SecondsPerSample = 4.160e-5;

    	//
    	// Constructors.
    	//
    	
		protected AitHs(int coeff) : base(coeff)
        {			
        }
				
		protected AitHs(AitHs x) : base(x)
		{			
		}
		
		//
		// Internal members.
		//
		
		protected override AdcType GetAdcType()
		{
			return AdcType.HsAdc;
		}
	}
    
    /// <summary>
    /// Fixes the HR ADC and leaves the mode and the coefficient range to its leaves.
    /// </summary>
    [XmlRoot("AitHr", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class AitHr : Ait
    {
    	//
    	// Constructors.
    	//
    	
		protected AitHr(int coeff) : base(coeff)
        {			
        }
				
		protected AitHr(AitHr x) : base(x)
		{			
		}
		
		//
		// Internal members.
		//
		
		protected override AdcType GetAdcType()
		{
			return AdcType.HrAdc;
		}
	}
	
    [XmlRoot("AitHsAuto", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class AitHsAuto : AitHs
    {
    	//
    	// Constructors.
    	//
    	
		public AitHsAuto() : base(1)
        {			
        }
		
		protected AitHsAuto(AitHsAuto x) : base(x)
		{			
		}
		
		//
		// Validation.
		//
		
        public override int MinCoeff
		{
			get
			{
				return 1;
			}
		}
		
		public override int MaxCoeff
		{
			get
			{
				return 1023;
			}
		}
		
		//
		// ICloneable interface.
		//
		
		public override object Clone()
		{
			return new AitHsAuto(this);
		}
		
        public double ToSeconds(SmuImLimitedAutoRanging monitor, SmuVsRange source)
        {
     	    // Time is the lookup factor times coeff times 4.160e-5 s. A factor of 2 with coeff 10
     	    // would give 8.32e-4 s.
     	    return SmuImAutoAveragingCoeff.LookUp(monitor, source) * this.coeff * SecondsPerSample;
        }

        public double ToSeconds(SmuImFixedRanging monitor, SmuVsRange source)
        {
     	    // Same formula as above; only the LookUp overload differs, taking a fixed monitor
     	    // range instead.
     	    return SmuImAutoAveragingCoeff.LookUp(monitor, source) * this.coeff * SecondsPerSample; 
        }
								
		//
		// Internal members.
		//
		
		protected override Modes GetMode()
		{
			return Modes.Auto;
		}
	}
    
    [XmlRoot("AitHsManual", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class AitHsManual : AitHs
    {
    	//
    	// Constructors.
    	//
    	
		public AitHsManual() : base(1)
        {			
        }
		
		protected AitHsManual(AitHsManual x) : base(x)
		{			
		}
		
		//
		// Validation.
		//
		
        public override int MinCoeff
		{
			get
			{
				return 1;
			}
		}
		
		public override int MaxCoeff
		{
			get
			{
				return 1023;
			}
		}
		
		//
		// ICloneable interface.
		//
		
		public override object Clone()
		{
			return new AitHsManual(this);
		}
		
        public double ToSeconds()
        {
     	    // There is no range lookup in manual mode: coeff 100 gives 100 × 4.160e-5 = 4.16e-3 s.
     	    return SecondsPerSample * this.coeff;
        }
								
		//
		// Internal members.
		//
		
		protected override Modes GetMode()
		{
			return Modes.Manual;
		}
	}

    [XmlRoot("AitHsPlc", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class AitHsPlc : AitHs
    {
    	//
    	// Constructors.
    	//
    	
		public AitHsPlc() : base(1)
        {			
        }
		
		/// <summary>
		/// A null argument is replaced by a new default instance, so the copy gets coeff 1 instead
		/// of failing. Unlike the other leaves' copy constructors, this one is public.
		/// </summary>
		public AitHsPlc(AitHsPlc x) : base(x == null ? new AitHsPlc() : x)
		{			
		}
		
		//
		// Validation.
		//
		
        public override int MinCoeff
		{
			get
			{
				return 1;
			}
		}
		
		public override int MaxCoeff
		{
			get
			{
				return 100;
			}
		}
		
		//
		// ICloneable interface.
		//
		
		public override object Clone()
		{
			return new AitHsPlc(this);
		}
		
        public double ToSeconds(LineFrequency.Frequencies freq)
        {
     	    // The coefficient counts power-line cycles: coeff 5 at 60 Hz gives 5/60, about 0.0833
     	    // s.
     	    return NPlcToSeconds(this.coeff, freq);
        }
								
		//
		// Internal members.
		//
		
		protected override Ait.Modes GetMode()
		{
			return Modes.Plc; 
		}
	}

    /// <summary>
    /// Uses the HR ADC in auto mode, with a starting coefficient of 6, a range of 1 to 127, and
    /// 80e-6 s as the time of one unit.
    /// </summary>
    [XmlRoot("AitHrAuto", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class AitHrAuto : AitHr
    {
    	//
    	// Constants.
    	//
    	
        public  const    double      UnitSeconds   =  80e-6;  
 
    	//
    	// Constructors.
    	//
    	
		public AitHrAuto() : base(6)
        {			
        }
		
		protected AitHrAuto(AitHrAuto x) : base(x)
		{			
		}
	
		//
		// Validation.
		//
		
        public override int MinCoeff
		{
			get
			{
				return 1;
			}
		}
		
		public override int MaxCoeff
		{
			get
			{
				return 127;
			}
		}
		
		//
		// ICloneable interface.
		//
		
		public override object Clone()
		{
			return new AitHrAuto(this);
		}
		
        public double ToSeconds(SmuImLimitedAutoRanging monitor, SmuVsRange source)
        {
     	    // Time is the integration lookup factor times coeff times 80e-6 s. With a factor of 1
     	    // and the default coeff 6, that gives 4.8e-4 s.
     	    return SmuImAutoIntegrationCoeff.LookUp(monitor, source) * this.coeff * AitHrAuto.UnitSeconds;
        }

        public double ToSeconds(SmuImFixedRanging monitor, SmuVsRange source)
        {
     	    // Same formula as above, using the LookUp overload for a fixed monitor range.
     	    return SmuImAutoIntegrationCoeff.LookUp(monitor, source) * this.coeff * AitHrAuto.UnitSeconds;
        }
								
		//
		// Internal members.
		//
		
		protected override Modes GetMode()
		{
			return Modes.Auto;
		}
	}
    
    [XmlRoot("AitHrManual", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class AitHrManual : AitHr
    {
    	//
    	// Constants.
    	//
    	
        public  const    double      UnitSeconds   =  80e-6;

    	//
    	// Constructors.
    	//
    	
        public AitHrManual() : base(3)
        {			
        }
				
		protected AitHrManual(AitHrManual x) : base(x)
		{			
		}
	
		//
		// Validation.
		//
		
        public override int MinCoeff
		{
			get
			{
				return 1;
			}
		}
		
		public override int MaxCoeff
		{
			get
			{
				return 127;
			}
		}
		
		//
		// ICloneable interface.
		//
		
		public override object Clone()
		{
			return new AitHrManual(this);
		}
		
        public double ToSeconds() 
        {
     	    // The default coeff 3 gives 3 × 80e-6 = 2.4e-4 s; the maximum of 127 gives about
     	    // 1.016e-2 s.
     	    return UnitSeconds * this.coeff;
        }
								
		//
		// Internal members.
		//
		
		protected override Modes GetMode()
		{
			return Modes.Manual;
		}
	}

    [XmlRoot("AitHrPlc", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class AitHrPlc : AitHr
    {
    	//
    	// Constructors.
    	//
    	
        public AitHrPlc() : base(1)
		{			
		}
				
		protected AitHrPlc(AitHrPlc x) : base(x)
		{			
		}
		
		//
		// Validation.
		//
		
        public override int MinCoeff
		{
			get
			{
				return 1;
			}
		}
		
		public override int MaxCoeff
		{
			get
			{
				return 100;
			}
		}
		
		//
		// ICloneable interface.
		//
		
		public override object Clone()
		{
			return new AitHrPlc(this);
		}
		
        public double ToSeconds(LineFrequency.Frequencies freq)
        {
     	    // Same PLC conversion as AitHsPlc, with the coefficient limited to 1 through 100.
     	    return NPlcToSeconds(this.coeff, freq);
        }
								
		//
		// Internal members.
		//
		
		protected override Modes GetMode()
		{
			return Modes.Plc; 
		}
	}
}
