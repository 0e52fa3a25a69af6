using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	/// <summary>
	/// A command object encoding the ERR query.
	/// </summary>
    [XmlRoot("ErrQ", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class ErrQ : AsciiCommand, ICloneable
    {
        /// <summary> Enumerator for these parameters </summary>
        public enum Modes
        {
            /// <summary> Reads the first 4 error codes.</summary>
            Quadruple = 0,

            /// <summary> Reads the first error code.</summary>
            Single = 1,
        }

        private Modes mode;

        // DOC TEMPLATE (do not remove): constructors
		/// <summary>
		/// Constructs a command instance with default parameter values.
		/// </summary>
		public ErrQ() : this(Modes.Quadruple)
		{
		}
		
		public ErrQ(Modes mode)
        {
            // The enum is stored without a range check, so a cast value outside 0 and 1 is sent as
            // given.
            this.mode = mode;
        }

		/// <summary> 
		/// A copy constructor.
		/// </summary>
		/// <param name="x">an object to clone</param>
		/// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected ErrQ(ErrQ x)
            : base(x)
        {
            this.mode = x.mode;
        }

		/// <summary> 
		/// Gets/Sets mode.   
		/// </summary>
        public Modes Mode
        {
            get
            {
                return this.mode;
            }

            set
            {
                this.mode = value;
            }
        }

        // DOC TEMPLATE (do not remove): cloneMethod
        public object Clone()
        {
            return new ErrQ(this);
        }

        // DOC TEMPLATE (do not remove): mnemonicMethod
        protected override string Mnemonic
        {
            get { return "ERR?"; }
        }

        // DOC TEMPLATE (do not remove): composerMethod
        protected override string Compose()
        {
            return Assemble(
                " ",
                new VolatileCommandParameter((int)this.mode)
            );
        }
    }

}
