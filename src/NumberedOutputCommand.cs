/*
 * Builds a WNX command carrying an output number, a channel, a voltage or current output mode, a
 * raw ranging code, start and stop values, a compliance and an optional power compliance. Unlike
 * the other source commands, the ranging is held as a plain Int32 with no Decode step, and the
 * mode is a nested enum whose numeric value is sent. The output number is clamped to 2..8 when
 * set. Compose sends seven values, or eight when the power compliance is nonzero and not NaN.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRootAttribute("Wnx", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class NumberedOutputCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// Inclusive bounds for OutputNumber, applied by ClipOutputNumber.
        /// </summary>
        public const Int32 MinOutputNumber = 2;
        public const Int32 MaxOutputNumber = 8;

        public enum OutputModes
        {
            [XmlEnum("V")]
            Voltage = 1,
            [XmlEnum("I")]
            Current = 2
        }

        private Int32 outputNumber;
        private Channel channel;
        private OutputModes outputMode;
        /// <summary>
        /// Raw ranging code with no typed ranging object behind it, so whatever integer is assigned
        /// is sent as is.
        /// </summary>
        private Int32 rangingCode;
        private Double start;
        private Double stop;
        private Double compliance;
        private Double powerCompliance;

        public NumberedOutputCommand()
        {
            this.outputNumber = MinOutputNumber;
            this.channel = Channel.Null;
            this.outputMode = OutputModes.Voltage;
            // The initial code comes from SmuVsRanging.VsAuto, matching the default Voltage mode;
            // the OutputMode setter leaves this code as it is.
            this.RangingCode = SmuVsRanging.VsAuto.Code;
            this.start = 0.0;
            this.stop = 0.0;
            this.compliance = 0.0;
            this.powerCompliance = 0.0;
        }

        protected NumberedOutputCommand(NumberedOutputCommand x)
            : base(x)
        {
            this.outputNumber = x.outputNumber;
            this.channel = x.channel;
            this.outputMode = x.outputMode;
            this.rangingCode = x.rangingCode;
            this.start = x.start;
            this.stop = x.stop;
            this.compliance = x.compliance;
            this.powerCompliance = x.powerCompliance;
        }

        public Int32 OutputNumber
        {
            get
            {
                return this.outputNumber;
            }
            set
            {
                // Clamped rather than rejected: 1 becomes 2, 9 becomes 8, and 5 is kept.
                this.outputNumber = ClipOutputNumber( value );
            }
        }

        [XmlIgnore]
        public Channel Channel
        {
            get
            {
                return this.channel;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                this.channel = value;
            }
        }

        public Int32 ChannelCode
        {
            get
            {
                return this.channel.Code;
            }
            set
            {
                this.channel = Channel.Decode( value );
            }
        }

        public OutputModes OutputMode
        {
            get
            {
                return this.outputMode;
            }
            set
            {
                // The value is stored without a range check, and Compose sends it cast to Int32.
                this.outputMode = value;
            }
        }

        public Int32 RangingCode
        {
            get
            {
                return this.rangingCode;
            }
            set
            {
                this.rangingCode = value;
            }
        }

        public Double Start
        {
            get
            {
                return this.start;
            }
            set
            {
                this.start = value;
            }
        }

        public Double Stop
        {
            get
            {
                return this.stop;
            }
            set
            {
                this.stop = value;
            }
        }

        public Double Compliance
        {
            get
            {
                return this.compliance;
            }
            set
            {
                this.compliance = value;
            }
        }

        public Double PowerCompliance
        {
            get
            {
                return this.powerCompliance;
            }
            set
            {
                // Stored as given, sign included; Compose only checks it for zero and NaN.
                this.powerCompliance = value;
            }
        }

        #region ICloneable メンバ

        public System.Object Clone()
        {
            return new NumberedOutputCommand( this );
        }

        #endregion

        #region AsciiCommand メンバ

        protected override string Mnemonic
        {
            get
            {
                return "WNX";
            }
        }

        protected override string Compose()
        {
            const String separator = " ";

            // A zero or NaN power compliance drops the final parameter. Example: OutputNumber 3,
            // Current mode and PowerCompliance 0 send 3, the channel, 2, the ranging code, start,
            // stop and compliance.
            if (Double.IsNaN( this.powerCompliance ) || (this.powerCompliance == 0.0))
            {
                return Assemble(
                    separator,
                    new VolatileCommandParameter( this.outputNumber ),
                    this.channel,
                    new VolatileCommandParameter( (Int32)this.outputMode ),
                    new VolatileCommandParameter( this.rangingCode ),
                    new VolatileCommandParameter( this.start ),
                    new VolatileCommandParameter( this.stop ),
                    new VolatileCommandParameter( this.compliance )
                );
            }

            // Same order as above, with the power compliance appended as the eighth value.
            return Assemble(
                separator,
                new VolatileCommandParameter( this.outputNumber ),
                this.channel,
                new VolatileCommandParameter( (Int32)this.outputMode ),
                new VolatileCommandParameter( this.rangingCode ),
                new VolatileCommandParameter( this.start ),
                new VolatileCommandParameter( this.stop ),
                new VolatileCommandParameter( this.compliance ),
                new VolatileCommandParameter( this.powerCompliance )
            );
        }

        #endregion

        #region 内部メンバ

        private static Int32 ClipOutputNumber(Int32 value)
        {
            // Takes the smaller of the value and 8, then the larger of that and 2, so every result
            // lies in 2..8.
            return Math.Max( NumberedOutputCommand.MinOutputNumber, Math.Min( NumberedOutputCommand.MaxOutputNumber, value ) );
        }

        #endregion
    }
}
