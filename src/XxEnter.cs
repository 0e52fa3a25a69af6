/*
 * Defines the XXENTER command, which sends a password string as its only parameter. The password
 * is fixed at construction or copied by Clone; the class has no property to change it afterwards.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics", ElementName = "XxEnter")]
    public class XxEnter
        : AsciiCommand
    {
        private string password;

        public XxEnter()
            : this("PASSWORD_PLACEHOLDER")
        {
        }

        /// <summary>
        /// The password is sent as the single parameter.
        /// </summary>
        public XxEnter(string password)
            : base()
        {
            // A null password is stored as an empty string, so Compose never builds a parameter
            // from null.
            this.password = (password == null) ? string.Empty : password;
        }

        protected XxEnter(XxEnter x)
            : base(x)
        {
            this.password = x.password;
        }

        public object   Clone() { return new XxEnter(this); }
        protected override string Mnemonic { get { return "XXENTER"; } }

        /// <summary>
        /// No separator is passed here, so the text is joined to the mnemonic in the base's default
        /// manner, the same way LineFrequency does it.
        /// </summary>
        protected override string   Compose() { return base.Assemble(new VolatileCommandParameter(this.password)); }
    }
}
