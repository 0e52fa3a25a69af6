/*
 * Adds no state to Rst488_2. The attribute names its XML element Rst in this namespace, and Clone
 * returns a ResetCommand made by the copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot("Rst", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class ResetCommand : Rst488_2 {
	    public ResetCommand() : base() {
	    }
	    protected ResetCommand(ResetCommand x) : base(x) {
	    }

	    #region ICloneable Implementation

        public new object Clone() {
            return (new ResetCommand(this));
        }

	    #endregion
    }
}
