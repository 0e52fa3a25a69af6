/*
 * Builds the SAR command from a channel and an enable or disable choice for the 1 pA range, and
 * passes both to Assemble. Channel is kept out of XML, so ChannelCode carries it, and the setter
 * resolves it back through Channel.Decode.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot("Sar", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SetAutoRangingCommand : AsciiCommand, ICommand, ICloneable {
	    private Channel channel;
	    private Modes mode;

	    public SetAutoRangingCommand() : base() {
		    channel = Channel.Null;
		    mode = Modes.Disable1pARange;
	    }
	    protected SetAutoRangingCommand(SetAutoRangingCommand x) : base(x) {
		    channel = x.Channel;
		    mode = x.mode;
	    }

	    [XmlIgnore]
	    public Channel Channel {
		    get { return this.channel; }
		    set {
			    // A null channel is refused here, since Compose passes the channel object itself
			    // as a parameter.
			    if (value == null) {
				    throw new ArgumentNullException();
			    }
			    this.channel = value;
		    }
	    }
	    public int ChannelCode {
		    get { return this.channel.Code; }
		    set { this.channel = Channel.Decode(value); }
	    }

	    public Modes Mode {
		    get { return this.mode; }
		    set { this.mode = value; }
	    }
	    /// <summary>
	    /// Compose sends the member's position as an integer, Enable1pARange as 0 and
	    /// Disable1pARange as 1, so reordering the members changes what is sent.
	    /// </summary>
	    public enum Modes {Enable1pARange, Disable1pARange};

	    #region ICloneable Implementation

	    public new object Clone() {
		    return (new SetAutoRangingCommand (this));
	    }

	    #endregion

	    #region AsciiCommand Implementation

	    protected override string Mnemonic {
		    get { return ("SAR"); }
	    }
	    protected override string Compose() {
		    return (base.Assemble(" ", new IAsciiCommandParameter [] {
			    this.channel, new VolatileCommandParameter((int)this.mode) }));
	    }

	    #endregion
    }
}
