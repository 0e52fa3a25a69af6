/*
 * Models the TSC command, whose single parameter is a Switch for the time stamp. The Switch-typed
 * property is hidden from XML and round-trips through TimeStampCode, and Compose passes the switch
 * as its only parameter.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// This class represents the handleable entities of SMU's ASCII command TSC.
    /// </summary>
    [XmlRoot("Tsc", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Tsc : AsciiCommand
    {
        #region fields

        private Switch timeStamp;

        #endregion

        #region constructors

        public Tsc()
        {
            // Off is the default and is also what a null assignment to TimeStamp restores.
            this.timeStamp = Switch.Off;
        }

        #endregion

        #region copy constructors

        protected Tsc(Tsc x)
            : base(x)
        {
            // Switches are shared singletons, so copying the reference is enough.
            this.timeStamp = x.timeStamp;
        }

        #endregion

        #region properties

        [XmlIgnore()]
        public Switch TimeStamp
        {
            get { return timeStamp; }
            set
            {
                timeStamp = value == null ? Switch.Off : value;
            }
        }
        public int TimeStampCode
        {
            get { return timeStamp.Code; }
            set
            {
                // Switch.Decode accepts only the Code of Off or On; any other number throws
                // ArgumentException and leaves timeStamp unchanged.
                timeStamp = Switch.Decode(value);
            }
        }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            return new Tsc(this);
        }
        protected override string Mnemonic
        {
            get { return "TSC"; }
        }

        protected override string Compose()
        {
            return Assemble(" ",
                            timeStamp);
        }
        #endregion
    }
}
