/*
 * Holds the four timing values of a PT command (hold time, duration, period and trigger delay) as
 * qualified doubles. Limits for the first three come from a SmuPulseTimingTraits object; trigger
 * delay uses the nested TriggerDelayTimeTraits. Getters hand out clones, so callers cannot change
 * stored state through them. Setters clamp and then write into the existing objects. A period of 0
 * is kept without clamping and is read back through Period as an auto period. Conform swaps in new
 * traits and re-qualifies the stored values against them.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("Pt",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Pt:AsciiCommand, ICommand,IAsciiCommand,ICloneable
	{
        public class TriggerDelayTimeTraits
        {
            public const double MinValue=0.0000;
            public const double MaxValue=2.0000;
            public const double Resolution=0.0001;
            public const double DefaultValue=0.000;
        }
		
        private SmuPulseTimingTraits traits;
		private IQualifiedDouble holdTime;
        private IQualifiedDouble duration;
        private IQualifiedDouble period;
        private IQualifiedDouble triggerDelayTime;


		public Pt()
		{
            this.traits=SmuPulseTimingTraits.Null;
            this.holdTime=this.traits.CreateDefaultHoldTime();
            this.duration=this.traits.CreateDefaultDuration();
            this.period=this.traits.CreateDefaultPeriod();
            // Trigger delay is built directly, not from traits, because its limits come from
            // TriggerDelayTimeTraits.
            this.triggerDelayTime=new QualifiedDouble(Pt.TriggerDelayTimeTraits.DefaultValue,int.MaxValue,Pt.TriggerDelayTimeTraits.Resolution,new ValidValidityQualifier());
        }
			

		// copy constructor
		protected Pt(Pt x):base(x)
		{
            this.traits=x.traits; //traits is reference-type, but read-only.
			// Deep copies are needed because the setters overwrite .Value in place. Shared objects
			// would let an edit to the copy change the original.
			this.holdTime=Clone(x.holdTime);
            this.duration=Clone(x.duration);
            this.period=Clone(x.period);
            this.triggerDelayTime=Clone(x.triggerDelayTime);
		}


        [XmlIgnore]
        public IQualifiedDouble HoldTime
        {
            get {return Clone(this.holdTime);}
            // Only value.Value is taken from the input; the stored object and its qualifier are
            // kept. Null resets to the traits default, and anything above MaxValue is stored as
            // MaxValue.
            set {this.holdTime.Value=value==null?this.traits.HoldTime.DefaultValue:Clip(value.Value,this.traits.HoldTime.MinValue,this.traits.HoldTime.MaxValue);}
        }
        public double HoldTimeValue
        {
            get {return this.holdTime.Value;}
            set {this.holdTime.Value=Clip(value,this.traits.HoldTime.MinValue,this.traits.HoldTime.MaxValue);}
        }

        [XmlIgnore]
        public IQualifiedDouble Duration
        {
            get {return Clone(this.duration);}
            set {this.duration.Value=value==null?this.traits.Duration.DefaultValue:Clip(value.Value,this.traits.Duration.MinValue,this.traits.Duration.MaxValue);}
        }
        public double DurationValue
        {
            get {return this.duration.Value;}
            set {this.duration.Value=Clip(value,this.traits.Duration.MinValue,this.traits.Duration.MaxValue);}
        }

        [XmlIgnore]
        public IQualifiedDouble Period
        {
            // A stored 0 stands for auto, so the getter returns a fresh auto-period object from
            // traits instead of the stored one.
            get { return this.period.Value==0?this.traits.Period.CreateAutoPeriod():Clone(this.period); }
            set { this.SetPeriod(value); }
        }
        public double PeriodValue
        {
            get {return this.period.Value;}
            // A value of 0 skips clamping so that the auto setting is not raised to
            // Period.MinValue.
            set {this.period.Value=value==0?0:Clip(value,this.traits.Period.MinValue,this.traits.Period.MaxValue);}
        }

        [XmlIgnore]
        public IQualifiedDouble TriggerDelayTime
        {
            get {return Clone(this.triggerDelayTime);}
            // Through this setter, the upper clamp is the current duration, not
            // TriggerDelayTimeTraits.MaxValue. TriggerDelayTimeValue clamps to 2.0 instead. With
            // duration 0.5, setting 1.0 here stores 0.5, while the Value setter stores 1.0.
            set {this.triggerDelayTime.Value=value==null?Pt.TriggerDelayTimeTraits.DefaultValue:Clip(value.Value,Pt.TriggerDelayTimeTraits.MinValue,this.duration.Value/*note validly constrained by duration*/);}
        }
        public double TriggerDelayTimeValue
        {
            get {return this.triggerDelayTime.Value;}
            set {this.triggerDelayTime.Value=Clip(value,Pt.TriggerDelayTimeTraits.MinValue,Pt.TriggerDelayTimeTraits.MaxValue);}
        }


        public new object Clone()
        {
            return new Pt(this);
        }

        /// <summary>
        /// Replaces the hold time, duration and period objects with ones newly qualified by the
        /// given traits; null traits fall back to SmuPulseTimingTraits.Null. Trigger delay is left
        /// untouched, and clones handed out earlier are not updated. The method returns this so
        /// calls can be chained.
        /// </summary>
        public Pt Conform(SmuPulseTimingTraits traits)
        {
            this.traits=traits??SmuPulseTimingTraits.Null;
            this.holdTime=this.traits.QualifyHoldTime(this.holdTime.Value);
            this.duration=this.traits.QualifyDuration(this.duration.Value);
            this.period=this.traits.QualifyPeriod(this.period.Value);
            return this;
        }


		// IAsciiCommand method implementations

		protected override string Mnemonic {get{return "PT";}}
			
		protected override string Compose ()
		{
			const string separator=" ";

            // The period parameter uses the stored period, so 0 is sent as 0, not the auto object
            // that the Period getter returns. Trigger delay goes through its getter and is
            // therefore a clone.
            var p0=new VolatileCommandParameter(this.holdTime);
            var p1=new VolatileCommandParameter(this.duration);
            var p2=new VolatileCommandParameter(this.period);
            var p3=new VolatileCommandParameter(this.TriggerDelayTime);
			

			return Assemble(separator,p0,p1,p2,p3);
		}
	
        // private

        private void SetPeriod(IQualifiedDouble value)
        {
            // Null resets to the traits default, 0 is kept as auto, and any other value is clamped
            // to the period limits.
            if (value==null) 
            {this.period.Value=this.traits.Period.DefaultValue;}
            else
            if (value.Value==0) 
            {this.period.Value=0;}
            else
            {this.period.Value=Clip(value.Value,this.traits.Period.MinValue,this.traits.Period.MaxValue);}
        }

        private static double Clip(double value,double min,double max) {return Math.Min(max,Math.Max(min,value));}
		/// <summary>
		/// Every IQualifiedDouble held here must also implement ICloneable. Otherwise the cast
		/// throws InvalidCastException.
		/// </summary>
		private static IQualifiedDouble Clone(IQualifiedDouble x){return (IQualifiedDouble)(((ICloneable)x).Clone());}
    }
}
