/*
 * Models the TI command, which carries a channel and an SmuImRanging. The object-valued Channel
 * and Ranging properties are excluded from XML, so serialization goes through ChannelCode and
 * RangingCode, which turn numbers back into descriptor instances. Compose assembles the channel
 * first, then the ranging, separated by a space.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// This class represents the handleable entities of SMU's ASCII command TI.
    /// </summary>
    [XmlRoot("Ti", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Ti : AsciiCommand
    {
        #region fields

        private Channel channel;
        private SmuImRanging ranging;

        #endregion

        #region constructors

        /// <summary>
        /// Defaults to Channel.Null and SmuImRanging.ImAuto, so Compose has non-null parameters
        /// before any property is set.
        /// </summary>
        public Ti() 
        {
            this.channel = Channel.Null;
            this.ranging = SmuImRanging.ImAuto;
        }

        #endregion

        #region copy constructors

        protected Ti(Ti x)
            : base(x)
        {
            // Copies the references, so the copy shares the same descriptor objects as x.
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
                // Null is rejected here, while Ranging below silently falls back to ImAuto
                // instead.
                if (value == null) throw new ArgumentNullException();
                this.channel = value;
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            // The result of Channel.Decode is stored without the null check the Channel setter
            // applies.
            set { channel = Channel.Decode(value); }
        }

        [XmlIgnore()]
        public SmuImRanging Ranging
        {
            get { return ranging; }
            // Null restores the constructor's default rather than throwing.
            set { ranging = value == null ? SmuImRanging.ImAuto : value; }
        }
        public int RangingCode
        {
            get { return ranging.Code; }
            set { ranging = SmuImRanging.Decode(value); }
        }
        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            return new Ti(this);
        }
        protected override string Mnemonic
        {
            get { return "TI"; }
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
