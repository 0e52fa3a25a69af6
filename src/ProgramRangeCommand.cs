/*
 * Builds the RU command, which carries a start and a stop program number. Each number passes
 * through ProgramMemoryTraits.ProgramNumber.SystemArea.Clip whenever a constructor or property
 * sets it. Compose hands both numbers to Assemble, and no ordering between start and stop is
 * enforced here.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot("Ru", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class ProgramRangeCommand : AsciiCommand, ICommand, ICloneable {
	    private int start;
	    private int stop;

	    /// <summary>
	    /// Sets both ends to SystemArea.MinValue, whereas the ParameterList constructor below spans
	    /// MinValue to MaxValue.
	    /// </summary>
	    public ProgramRangeCommand() : this(ProgramMemoryTraits.ProgramNumber.SystemArea.MinValue, ProgramMemoryTraits.ProgramNumber.SystemArea.MinValue) {
	    }
	    public ProgramRangeCommand(int start, int stop) : base() {
		    this.start = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(start);
		    this.stop = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(stop);
	    }
	    public ProgramRangeCommand(ParameterList paramList) : base(paramList) {
		    this.start = ProgramMemoryTraits.ProgramNumber.SystemArea.MinValue;
		    this.stop = ProgramMemoryTraits.ProgramNumber.SystemArea.MaxValue;
	    }
	    /// <summary>
	    /// Copies the already clipped values without clipping them again.
	    /// </summary>
	    protected ProgramRangeCommand(ProgramRangeCommand x) : base(x) {
		    this.start = x.start;
		    this.stop = x.stop;
	    }

	    public int Start {
		    get { return (this.start); }
		    set { this.start = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(value); }
	    }

	    public int Stop {
		    get { return (this.stop); }
		    set { this.stop = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(value); }
	    }

	    #region ICloneable Implementation

	    /// <summary>
	    /// The new keyword hides the inherited Clone instead of overriding it, so a call made
	    /// through a base-typed reference does not reach this method.
	    /// </summary>
	    public new object Clone() {
		    return (new ProgramRangeCommand (this));
	    }

	    #endregion

	    #region AsciiCommand Implementation

	    protected override string Mnemonic {
		    get { return ("RU"); }
	    }
	    protected override string Compose() {
		    return (base.Assemble(
			   " ", new IAsciiCommandParameter [] {
				    new VolatileCommandParameter(this.start),
				    new VolatileCommandParameter(this.stop) }));
	    }

	    #endregion
    }
}
