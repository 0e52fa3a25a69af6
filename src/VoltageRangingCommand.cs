/*
 * Builds the RV command from a channel and an SmuVmRanging value, both passed to Assemble as
 * parameter objects in that order. Both are kept out of XML and travel as ChannelCode and
 * RangingCode, resolved back through Channel.Decode and SmuVmRanging.Decode.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot("Rv", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class VoltageRangingCommand : AsciiCommand, ICommand, ICloneable {
	    private Channel channel;
	    private SmuVmRanging ranging;

	    public VoltageRangingCommand() : base() {
		    channel = Channel.Null;
		    ranging = SmuVmRanging.VmAuto;
	    }
	    /// <summary>
	    /// Copies references, so the clone shares the original's Channel and SmuVmRanging
	    /// instances.
	    /// </summary>
	    protected VoltageRangingCommand(VoltageRangingCommand x) : base(x) {
		    channel = x.channel;
		    ranging = x.ranging;
	    }

	    [XmlIgnore]
	    public Channel Channel {
		    get { return this.channel; }
		    set {
			    // A null channel throws here, since Compose hands the object itself to Assemble.
			    if (value == null) {
				    throw new ArgumentNullException();
			    }
			    this.channel = value;
		    }
	    }
	    public int ChannelCode {
		    get { return this.channel.Code; }
		    set { channel = Channel.Decode(value); }
	    }

	    [XmlIgnore]
	    public SmuVmRanging Ranging {
		    get { return this.ranging; }
		    // Null falls back to VmAuto, the same value the default constructor uses.
		    set { this.ranging = value == null ? SmuVmRanging.VmAuto : value; }
	    }
	    public int RangingCode {
		    get { return this.ranging.Code; }
		    set { this.ranging = SmuVmRanging.Decode(value); }
	    }

	    #region ICloneable Implementation

	    public new object Clone() {
		    return (new VoltageRangingCommand (this));
	    }

	    #endregion

	    #region AsciiCommand Implementation

	    protected override string Mnemonic {
		    get { return ("RV"); }
	    }
	    protected override string Compose() {
		    return (base.Assemble(" ", new IAsciiCommandParameter [] {
			    channel, ranging}));
	    }

	    #endregion
    }
}
