using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// A command object encoding the EMG query.</summary>
    [XmlRoot("EmgQ", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class EmergencyStatusQuery : AsciiCommand, ICloneable
    {
        private ErrorCode errorCode;

        // DOC TEMPLATE (do not remove): constructors
        /// <summary> Constructs a command instance with default parameter values.</summary>
        public EmergencyStatusQuery()
            : this(ErrorCode.NoError)
        {
        }

        /// <summary>Constructs a command instance with an ERRORCODE param.</summary>
        /// <param name="code"> an error code (triggers an 
        /// {@link #InvalidParameterValueException} if is is invalid)</param>
        public EmergencyStatusQuery(int code)
        {
            this.errorCode = new ErrorCode(code);
        }

        /// <summary>A copy constructor.</summary>
        /// <param name="x"> an object to clone</param>
        /// <exception cref="System.ArgumentNullException"> if <paramref name="x"/> is <c>null</c>.</exception>
        protected EmergencyStatusQuery(EmergencyStatusQuery x)
            : base(x)
        {
            // The ErrorCode is copied, so changing Number on one leaves the other as it was.
            this.errorCode = (ErrorCode)x.errorCode.Clone();
        }

        /// <summary>Gets / Sets errcode.  </summary>
        public ErrorCode ErrorCode
        {
            get
            {
                return this.errorCode;
            }

            set
            {
                // Null is replaced with a fresh code 0, so Compose always has a parameter to send.
                this.errorCode = value == null ? new ErrorCode(ErrorCode.NoError) : value;
            }
        }

        /// <summary>{@inheritDoc}</summary>
        public object Clone()
        {
            return new EmergencyStatusQuery(this);
        }

        /// <summary>{@inheritDoc}</summary>
        protected override string Mnemonic
        {
            get { return "EMG?"; }
        }

        /// <summary>A possibility of making a Composer instance for this command instance.</summary>
        /// <returns>a composer instance</returns>
        protected override string Compose()
        {
            return Assemble(
                " ",
                this.errorCode
            );
        }
    }
}
