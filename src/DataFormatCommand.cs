using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// A command object encoding the FMT command.
    /// </summary>
    [XmlRoot("Fmt", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class DataFormatCommand : AsciiCommand, ICloneable
    {
        /// <summary> Enum for the <c>format</c> parameter.</summary>
        public enum Formats
        {
            Fmt1AscH12DCrLfXorEoi = 1,

            Fmt2Asc12DCrLfXorEoi = 2,

            Fmt3Bin4BCrLfXorEoi = 3,

            Fmt4Bin4BEoi = 4,
            Fmt5AscH12DComma = 5,

            Fmt11AscH13DCrLfXorEoi = 11,

            Fmt12Asc13DCrLfXorEoi = 12,
            Fmt15AscH13DComma = 15,

            Fmt21AscH13DCrLfXorEoi = 21,

            Fmt22Asc13DCrLfXorEoi = 22,
            Fmt25AscH13DComma = 25,
        }

        /// <summary> Enumerator for the <c>mode</c> parameter.</summary>
        public enum Modes
        {
            MeasDataOnly = 0,

            // primary sweep source only
            PrimSweepSrc = 1,

            // synchronous sweep source
            SyncSweepSrc = 2,

            // multi-channel sweep source
            MChSweepSrc2 = 2,
            MChSweepSrc3 = 3,
            MChSweepSrc4 = 4,
            MChSweepSrc5 = 5,
            MChSweepSrc6 = 6,
            MChSweepSrc7 = 7,
            MChSweepSrc8 = 8,
        }

        private Formats format;
        private Modes mode;

        // DOC TEMPLATE (do not remove): constructors
        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public DataFormatCommand()
            : this(new VoidParameterList()) // void parameter list
        {
        }

        /// <summary>
        /// Constructs a command instance with the given parameter list.
        /// </summary>
        /// <param name="paramList">the actual parameter list for this command</param>
        public DataFormatCommand(ParameterList paramList)
            : base(paramList)
        {
            // The defaults are set in the list constructor, so the parameterless path reaches them
            // through its chain.
            this.format = Formats.Fmt11AscH13DCrLfXorEoi;
            this.mode = Modes.MeasDataOnly;
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">
        /// if <paramref name="x"/> is <c>null</c>.
        /// </exception>
        protected DataFormatCommand(DataFormatCommand x)
            : base(x)
        {
            this.format = x.format;
            this.mode = x.mode;
        }

        /// <summary>
        /// Gets/Sets demt.   
        /// </summary>
        public Formats Format
        {
            get
            {
                return this.format;
            }

            set
            {
                this.format = value;
            }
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
        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            return new DataFormatCommand(this);
        }

        // DOC TEMPLATE (do not remove): mnemonicMethod
        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "FMT"; }
        }

        // DOC TEMPLATE (do not remove): composerMethod
        /// <summary>
        /// A possibility of making a Composer instance for this command instance.
        /// </summary>
        /// <returns>a composer instance</returns>
        protected override string Compose()
        {
            return Assemble(
                " ",
                new VolatileCommandParameter((int)this.format),
                new VolatileCommandParameter((int)this.mode)
            );
        }
    }
}
