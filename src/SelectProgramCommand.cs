/*
 * Builds the SCR command with a single program number. Clip stores the number as 0 whenever it
 * falls below SystemArea.MinValue and otherwise passes it to SystemArea.Clip. Compose gives
 * Assemble no parameter when the stored number is below MinValue, and the number otherwise.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot("Scr", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SelectProgramCommand : AsciiCommand, ICommand, ICloneable {
	    private int number;

	    public SelectProgramCommand() : this(0) {
	    }
	    public SelectProgramCommand(int number) : base() {
		    this.number = Clip(number);
	    }
	    /// <summary>
	    /// Unlike the default constructor, which stores 0, this one starts at SystemArea.MinValue
	    /// without going through Clip.
	    /// </summary>
	    public SelectProgramCommand(ParameterList paramList) : base(paramList) {
		    this.number = ProgramMemoryTraits.ProgramNumber.SystemArea.MinValue;
	    }
	    protected SelectProgramCommand(SelectProgramCommand x) : base(x) {
		    this.number = x.number;
	    }

	    public int Number {
		    get { return (this.number); }
		    set { this.number = Clip(value); }
	    }

	    #region ICloneable Implementation

	    public new object Clone() {
		    return (new SelectProgramCommand (this));
	    }

	    #endregion

	    #region AsciiCommand Implementation

	    protected override string Mnemonic {
		    get { return ("SCR"); }
	    }
	    protected override string Compose() {
		    // When MinValue is above 0, a number that Clip set to 0 lands here, and Assemble
		    // receives an empty parameter array.
		    if (this.number < ProgramMemoryTraits.ProgramNumber.SystemArea.MinValue) {
			    return (base.Assemble(new IAsciiCommandParameter [] {}));
		    }
		    else {
			    return (base.Assemble(" ", new IAsciiCommandParameter [] {
				    new VolatileCommandParameter(number)}));
		    }
	    }

	    private static int Clip(int number) {
		    return (number < ProgramMemoryTraits.ProgramNumber.SystemArea.MinValue ? 0 :
			    ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(number));
	    }

		#endregion
    }
}
