/*
 * Builds the RZ command, which has no parameters. It overrides only Mnemonic, not Compose, so its
 * text comes from AsciiCommand's own composition, and Clone copies nothing beyond what the base
 * copy constructor does.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot("Rz", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class ResetZeroCommand : AsciiCommand, ICommand, ICloneable {
	    public ResetZeroCommand() : base() {
	    }
	    protected ResetZeroCommand(ResetZeroCommand x) : base(x) {
	    }

	    #region ICloneable Implementation

	    public object Clone() {
		    return (new ResetZeroCommand (this));
	    }

	    #endregion

	    #region AsciiCommand Implementation

	    protected override string Mnemonic {
		    get { return ("RZ"); }
	    }

	    #endregion
    }
}
