/*
 * Models the TV command, which pairs a channel with an SmuVmRanging. Both object-valued properties
 * are hidden from XML, which stores them as ChannelCode and RangingCode and restores them through
 * the matching Decode methods. Compose sends the channel before the ranging, joined by a space.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// This class represents the handleable entities of SMU's ASCII command TV.
    /// </summary>
    [XmlRoot("Tv", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tv : AsciiCommand
    {
        #region fields

        private Channel channel;
        private SmuVmRanging ranging;

        #endregion

        #region constructors

        /// <summary>
        /// Channel.Null and SmuVmRanging.VmAuto give Compose valid parameters even when nothing has
        /// been assigned.
        /// </summary>
        public Tv() 
        {
            this.channel = Channel.Null;
            this.ranging = SmuVmRanging.VmAuto;
        }

        #endregion

        #region copy constructors

        protected Tv(Tv x) : base(x) 
        {
            // Only references are copied, so both commands share the same descriptor objects.
            this.channel = x.channel;
            this.ranging = x.ranging;
        }

        #endregion

        #region properties

        [XmlIgnore()]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                // A null channel throws, whereas a null ranging below is replaced by VmAuto.
                if (value == null) throw new ArgumentNullException();
                this.channel = value;
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            // Channel.Decode's result is stored without the null check the Channel setter applies.
            set { channel = Channel.Decode(value); }
        }

        [XmlIgnore()]
        public SmuVmRanging Ranging
        {
            get { return ranging; }
            // Null falls back to the constructor's default rather than throwing.
            set { ranging = value == null ? SmuVmRanging.VmAuto : value; }
        }
        public int RangingCode
        {
            get { return ranging.Code; }
            set { ranging = SmuVmRanging.Decode(value); }
        }
        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            return new Tv(this);
        }
        protected override string Mnemonic
        {
            get { return "TV"; }
        }
        protected override string Compose()
        {
            return Assemble(" ",
                            channel,
                            ranging);
        }
        #endregion

    }
}
