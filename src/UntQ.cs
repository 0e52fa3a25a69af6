/*
 * Models the UNT? query, whose only parameter is the Format value sent as its enum number. Format
 * defaults to ExcCtrlUnt and the copy constructor carries it over. Compose wraps the number in a
 * VolatileCommandParameter, so ExcCtrlUnt goes out as "0" and IncCtrlUnt as "1".
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// This class represents the handleable entities of a UNT query.
    /// </summary>
    [XmlRoot("UntQ", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class UntQ : AsciiCommand
    {
        #region fields

        private Formats format;

        #endregion

        #region constructors

        public UntQ()
            : base()
        {
            this.format = Formats.ExcCtrlUnt;
        }
        #endregion

        #region copy constructors

        protected UntQ(UntQ x)
            : base(x)
        {
            this.format = x.format;
        }
        #endregion

        #region properties

        public Formats Format
        {
            get { return format; }
            // No range check: any value cast to Formats is stored and later sent as its integer.
            set { format = value; }
        }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            return new UntQ(this);
        }
        protected override string Mnemonic
        {
            get { return "UNT?"; }
        }

        protected override string Compose()
        {
            return Assemble(" ", 
                            new VolatileCommandParameter((int)format));
        }
        #endregion

        #region Formats
        /// <summary>
        /// Members take 0 and 1 from declaration order, and those numbers are what Compose sends,
        /// so reordering or inserting members changes the query.
        /// </summary>
        public enum Formats
        {
            ExcCtrlUnt,
            IncCtrlUnt
        }
        #endregion
    }
}
