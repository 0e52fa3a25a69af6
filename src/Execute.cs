/*
 * Defines the XE command, an ASCII command with no parameters whose text is only its fixed
 * mnemonic. It is stored in XML as element Xe, and Clone copies it through the protected copy
 * constructor.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics", ElementName = "Xe")]
    public class Execute
        : AsciiCommand, ICommand, IAsciiCommand, System.ICloneable
    {
        public Execute()
            : base()
        {
        }

        protected Execute(Execute x)
            : base(x)
        {
        }

        /// <summary>
        /// The copy constructor passes the instance to the base, so any base state is carried over.
        /// </summary>
        public object Clone() { return new Execute(this); }
        protected override string Mnemonic{ get { return "XE"; } }
    }
}
