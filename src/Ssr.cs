/*
 * Represents the SSR command, which carries a channel and an on/off switch as its two parameters.
 * The object-typed properties are hidden from XML; integer code properties serialize them instead,
 * converting through Channel.Decode and Switch.Decode. Defaults are Channel.Null and Switch.Off,
 * and Clone uses a copy constructor that shares the same channel and switch objects.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Ssr : AsciiCommand, ICommand
    {
        private Channel channel;
        private Switch seriesResistor;

        public Ssr()
        {
            this.channel = Channel.Null;
            this.seriesResistor = Switch.Off;
        }


        public Ssr(Channel channel, Switch seriesResistor)
        {
            // Null arguments fall back to the same defaults as the parameterless constructor
            // instead of throwing.
            this.channel = (null == channel) ? Channel.Null : channel;
            this.seriesResistor = (null == seriesResistor) ? Switch.Off : seriesResistor;
        }


        protected Ssr(Ssr x) : base(x)
        {
            this.channel = x.channel;
            this.seriesResistor = x.seriesResistor;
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
                // Unlike the constructor and the SeriesResistor setter, this setter rejects null
                // rather than substituting Channel.Null.
                if (null == value) throw new System.ArgumentNullException();
                this.channel = value;
            }
        }

        public int ChannelCode
        {
            get
            {
                return this.channel.Code;
            }

            set
            {
                this.channel = Channel.Decode(value);
            }
        }

        [XmlIgnore]
        public Switch SeriesResistor
        {
            get
            {
                return this.seriesResistor;
            }

            set
            {
                // Null turns the series resistor off rather than throwing.
                this.seriesResistor = (null == value) ? Switch.Off : value;
            }
        }

        public int SeriesResistorCode
        {
            get
            {
                return this.seriesResistor.Code;
            }

            set
            {
                this.seriesResistor = Switch.Decode(value);
            }
        }

        /// <summary>
        /// Virtual, so subclasses can return their own type while callers use Ssr.
        /// </summary>
        public virtual new object Clone()
        {
            return new Ssr(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "SSR";
            }
        }

        /// <summary>
        /// Passes the channel and then the switch to the base Assemble, with a space separator.
        /// </summary>
        protected override string Compose()
        {
            return base.Assemble(" ",
                new IAsciiCommandParameter[] {
                    this.channel,
                    this.seriesResistor
                });
        }
    }
}
