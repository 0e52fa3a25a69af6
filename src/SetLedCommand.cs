/*
 * Builds the SAL command from a channel and a Switch, both passed to Assemble as parameter
 * objects. A null channel throws ArgumentNullException in the constructor and in the setter, while
 * a null Switch is replaced by Switch.On. Channel and Led are kept out of XML; ChannelCode and
 * LedCode carry them instead, decoded back through Channel.Decode and Switch.Decode.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot("Sal", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SetLedCommand : AsciiCommand, ICommand, ICloneable {
	    private Channel channel;
	    private Switch led;

	    public SetLedCommand() : this(Channel.Null, Switch.On) {
	    }
	    public SetLedCommand(Channel channel, Switch led) : base() {
		    if (channel == null) {
			    throw new ArgumentNullException();
		    }
		    this.channel = channel;
		    this.led = led == null ? Switch.On : led;
	    }
	    /// <summary>
	    /// Copies the references, so the original and the clone share the same Channel and Switch
	    /// instances.
	    /// </summary>
	    protected SetLedCommand(SetLedCommand x) : base(x) {
		    channel = x.channel;
		    led = x.led;
	    }

	    [XmlIgnore]
	    public Channel Channel {
		    get { return this.channel; }
		    set {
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

	    [XmlIgnore]
	    public Switch Led {
		    get { return led; }
		    // Null falls back to On here, as in the constructor, so this setter and the
		    // constructor never store a null Switch.
		    set { led = value == null ? Switch.On : value; }
	    }
	    public int LedCode {
		    get { return this.led.Code; }
		    set { this.led = Switch.Decode(value); }
	    }

	    #region ICloneable Implementation

	    public new object Clone() {
		    return (new SetLedCommand (this));
	    }

	    #endregion

	    #region AsciiCommand Implementation

	    protected override string Mnemonic {
		    get { return ("SAL"); }
	    }
	    protected override string Compose() {
		    return (base.Assemble(" ", new IAsciiCommandParameter [] {
			    this.channel, this.led }));
	    }

	    #endregion
    }
}
