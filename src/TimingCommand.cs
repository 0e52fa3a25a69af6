/*
 * Holds five timing values in seconds (hold time, delay time, step delay, step output delay and
 * step measurement delay) and renders them in that order as a WT command. Each value lives in its
 * own QualifiedDouble, and a nested Traits class gives its range, resolution and default. Every
 * setter clamps to the Traits range before storing, and the typed getters return clones rather
 * than the stored fields. XmlSerializer round-trips only the Double Value properties, since the
 * typed ones are XmlIgnore'd; the copy constructor clones each of the five fields.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRootAttribute("Wt", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class TimingCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// Range limits for hold time: 0 to 655.35 s, which is 65535 steps of the 0.01 s
        /// resolution.
        /// </summary>
        public class HoldTimeTraits
        {
            public const Double MinValue = 0.0;       // [sec]
            public const Double MaxValue = 655.35;    // [sec]
            public const Double Resolution = 0.01;    // [sec]

            public const Double DefaultValue = 0.0;   // [sec]
        }

        /// <summary>
        /// Delay time spans 0 to 65.535 s, which is 65535 steps of 0.0001 s;
        /// StepOutputDelayTimeTraits and StepMeasurementDelayTimeTraits use the same numbers.
        /// </summary>
        public class DelayTimeTraits
        {
            public const Double MinValue = 0.0;       // [sec]
            public const Double MaxValue = 65.535;    // [sec]
            public const Double Resolution = 0.0001;  // [sec]

            public const Double DefaultValue = 0.0;   // [sec]
        }

        /// <summary>
        /// Same resolution as the delay time but capped at 1.0 s, which is 10000 steps of 0.0001 s.
        /// </summary>
        public class StepDelayTimeTraits
        {
            public const Double MinValue = 0.0;       // [sec]
            public const Double MaxValue = 1.0;       // [sec]
            public const Double Resolution = 0.0001;  // [sec]

            public const Double DefaultValue = 0.0;   // [sec]
        }

        public class StepOutputDelayTimeTraits
        {
            public const Double MinValue = 0.0;       // [sec]
            public const Double MaxValue = 65.535;    // [sec]
            public const Double Resolution = 0.0001;  // [sec]

            public const Double DefaultValue = 0.0;   // [sec]
        }

        public class StepMeasurementDelayTimeTraits
        {
            public const Double MinValue = 0.0;       // [sec]
            public const Double MaxValue = 65.535;    // [sec]
            public const Double Resolution = 0.0001;  // [sec]

            public const Double DefaultValue = 0.0;   // [sec]
        }

        /// <summary>
        /// Each field is created in the constructor, and afterwards the setters change only its
        /// Value, so its resolution and qualifier stay as constructed.
        /// </summary>
        private QualifiedDouble holdTime;
        private QualifiedDouble delayTime;
        private QualifiedDouble stepDelayTime;
        private QualifiedDouble stepOutputDelayTime;
        private QualifiedDouble stepMeasurementDelayTime;

        public TimingCommand()
        {
            // Each QualifiedDouble starts at its traits default, with that quantity's resolution
            // and a ValidValidityQualifier; all five pass the same Int32.MaxValue argument.
            this.holdTime = new QualifiedDouble(
                HoldTimeTraits.DefaultValue,
                Int32.MaxValue,
                HoldTimeTraits.Resolution,
                new ValidValidityQualifier()
            );

            this.delayTime = new QualifiedDouble(
                DelayTimeTraits.DefaultValue,
                Int32.MaxValue,
                DelayTimeTraits.Resolution,
                new ValidValidityQualifier()
            );

            this.stepDelayTime = new QualifiedDouble(
                StepDelayTimeTraits.DefaultValue,
                Int32.MaxValue,
                StepDelayTimeTraits.Resolution,
                new ValidValidityQualifier()
            );

            this.stepOutputDelayTime = new QualifiedDouble(
                StepOutputDelayTimeTraits.DefaultValue,
                Int32.MaxValue,
                StepOutputDelayTimeTraits.Resolution,
                new ValidValidityQualifier()
            );

            this.stepMeasurementDelayTime = new QualifiedDouble(
                StepMeasurementDelayTimeTraits.DefaultValue,
                Int32.MaxValue,
                StepMeasurementDelayTimeTraits.Resolution,
                new ValidValidityQualifier()
            );
        }

        protected TimingCommand(TimingCommand x)
            : base(x)
        {
            // Each field gets a clone of the source's rather than the same reference, because the
            // setters change the stored object's Value in place.
            this.holdTime = (QualifiedDouble)x.holdTime.Clone();
            this.delayTime = (QualifiedDouble)x.delayTime.Clone();
            this.stepDelayTime = (QualifiedDouble)x.stepDelayTime.Clone();
            this.stepOutputDelayTime = (QualifiedDouble)x.stepOutputDelayTime.Clone();
            this.stepMeasurementDelayTime = (QualifiedDouble)x.stepMeasurementDelayTime.Clone();
        }

        [XmlIgnore]
        public IQualifiedDouble HoldTime
        {
            get
            {
                // The getter returns a clone rather than the stored field, so changes made to the
                // result must be assigned back through the setter, where they are clipped.
                return (IQualifiedDouble)this.holdTime.Clone();
            }
            set
            {
                // Only the incoming Value is used; its resolution and qualifier are ignored. Null
                // resets to 0.0, and 800 is clipped to 655.35.
                this.holdTime.Value = (value != null)
                    ? Clip( value.Value, HoldTimeTraits.MinValue, HoldTimeTraits.MaxValue )
                    : HoldTimeTraits.DefaultValue;
            }
        }

        public Double HoldTimeValue
        {
            get
            {
                return this.holdTime.Value;
            }
            set
            {
                // XmlSerializer writes and reads the hold time through this Double with the same
                // clipping, so -1 is stored as 0.0.
                this.holdTime.Value = Clip( value, HoldTimeTraits.MinValue, HoldTimeTraits.MaxValue );
            }
        }

        [XmlIgnore]
        public IQualifiedDouble DelayTime
        {
            get
            {
                return (IQualifiedDouble)this.delayTime.Clone();
            }
            set
            {
                // Null resets to the default; 70 is clipped to 65.535.
                this.delayTime.Value = (value != null)
                    ? Clip( value.Value, DelayTimeTraits.MinValue, DelayTimeTraits.MaxValue )
                    : DelayTimeTraits.DefaultValue;
            }
        }

        public Double DelayTimeValue
        {
            get
            {
                return this.delayTime.Value;
            }
            set
            {
                this.delayTime.Value = Clip( value, DelayTimeTraits.MinValue, DelayTimeTraits.MaxValue );
            }
        }

        [XmlIgnore]
        public IQualifiedDouble StepDelayTime
        {
            get
            {
                return (IQualifiedDouble)this.stepDelayTime.Clone();
            }
            set
            {
                // Null resets to the default; 2.5 is clipped to 1.0, the lower cap that applies to
                // this quantity.
                this.stepDelayTime.Value = (value != null)
                    ? Clip( value.Value, StepDelayTimeTraits.MinValue, StepDelayTimeTraits.MaxValue )
                    : StepDelayTimeTraits.DefaultValue;
            }
        }

        public Double StepDelayTimeValue
        {
            get
            {
                return this.stepDelayTime.Value;
            }
            set
            {
                this.stepDelayTime.Value = Clip( value, StepDelayTimeTraits.MinValue, StepDelayTimeTraits.MaxValue );
            }
        }

        [XmlIgnore]
        public IQualifiedDouble StepOutputDelayTime
        {
            get
            {
                return (IQualifiedDouble)this.stepOutputDelayTime.Clone();
            }
            set
            {
                this.stepOutputDelayTime.Value = (value != null)
                    ? Clip( value.Value, StepOutputDelayTimeTraits.MinValue, StepOutputDelayTimeTraits.MaxValue )
                    : StepOutputDelayTimeTraits.DefaultValue;
            }
        }

        public Double StepOutputDelayTimeValue
        {
            get
            {
                return this.stepOutputDelayTime.Value;
            }
            set
            {
                this.stepOutputDelayTime.Value = Clip( value, StepOutputDelayTimeTraits.MinValue, StepOutputDelayTimeTraits.MaxValue );
            }
        }

        [XmlIgnore]
        public IQualifiedDouble StepMeasurementDelayTime
        {
            get
            {
                return (IQualifiedDouble)this.stepMeasurementDelayTime.Clone();
            }
            set
            {
                this.stepMeasurementDelayTime.Value = (value != null)
                    ? Clip( value.Value, StepMeasurementDelayTimeTraits.MinValue, StepMeasurementDelayTimeTraits.MaxValue )
                    : StepMeasurementDelayTimeTraits.DefaultValue;
            }
        }

        public Double StepMeasurementDelayTimeValue
        {
            get
            {
                return this.stepMeasurementDelayTime.Value;
            }
            set
            {
                // Same clipping as the typed setter: a value of 100 becomes 65.535.
                this.stepMeasurementDelayTime.Value = Clip( value, StepMeasurementDelayTimeTraits.MinValue, StepMeasurementDelayTimeTraits.MaxValue );
            }
        }

        #region AsciiCommand メンバ

        protected override string Mnemonic
        {
            get
            {
                return "WT";
            }
        }
        #endregion

        #region ICloneable メンバ

        public object Clone()
        {
            return new TimingCommand( this );
        }

        #endregion

        #region AsciiCommand メンバ

        protected override string Compose()
        {
            const String separator = " ";

            // Each QualifiedDouble is wrapped in VolatileCommandParameter, and the five are sent
            // in a fixed order: hold, delay, step delay, step output delay, step measurement
            // delay.
            return Assemble(
                separator,
                new VolatileCommandParameter( this.holdTime ),
                new VolatileCommandParameter( this.delayTime ),
                new VolatileCommandParameter( this.stepDelayTime ),
                new VolatileCommandParameter( this.stepOutputDelayTime ),
                new VolatileCommandParameter( this.stepMeasurementDelayTime )
            );
        }

        #endregion

        #region ローカル メンバ

        /// <summary>
        /// Clamps the value into [min, max] by raising it to min and then lowering it to max:
        /// Clip(0.5, 0.0, 1.0) is 0.5 and Clip(-2, 0.0, 1.0) is 0.0. A NaN value comes out as NaN,
        /// because Math.Max and Math.Min return NaN for a NaN argument.
        /// </summary>
        private static Double Clip(Double value, Double min, Double max)
        {
            return Math.Min( max, Math.Max( min, value ) );
        }

        #endregion
    }
}
