/*
 * Builds the SAP command from a channel and a Paths value. Compose passes the channel object,
 * followed by the enum's integer, to Assemble. Channel is kept out of XML and travels as
 * ChannelCode, resolved through Channel.Decode.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot("Sap", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SetPathCommand : AsciiCommand, ICommand, ICloneable {
	    private Channel channel;
	    private Paths   path;

	    /// <summary>
	    /// Sets Channel.Null and Smu directly, without the null check that the other constructor
	    /// and the setter apply.
	    /// </summary>
	    public SetPathCommand() : base() {
		    channel = Channel.Null;
		    path = Paths.Smu;
	    }
	    public SetPathCommand(Channel channel, Paths path) : base() {
		    if (channel == null) {
			    throw new ArgumentNullException();
		    }
		    this.channel = channel;
		    this.path = path;
	    }
	    protected SetPathCommand(SetPathCommand x) : base(x) {
		    channel = x.channel;
		    path = x.path;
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

	    public Paths Path {
		    get { return this.path; }
		    set { this.path = value; }
	    }
	    /// <summary>
	    /// Smu is sent as 0 and Aux as 1, by member order.
	    /// </summary>
	    public enum Paths {Smu, Aux};

	    #region ICloneable Implementation

	    /// <summary>
	    /// Marked virtual new, so it hides the inherited Clone and starts a new virtual slot that
	    /// subclasses may override.
	    /// </summary>
	    public virtual new object Clone() {
		    return (new SetPathCommand (this));
	    }

	    #endregion

	    #region AsciiCommand Implementation

	    protected override string Mnemonic {
		    get { return ("SAP"); }
	    }
	    protected override string Compose() {
		    return (base.Assemble(" ", new IAsciiCommandParameter [] {
			    channel, new VolatileCommandParameter((int)path)}));
	    }

	    #endregion
    }
}
