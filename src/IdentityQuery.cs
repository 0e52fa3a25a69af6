using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// A command object encoding the IDN query.
    /// </summary>
    [XmlRoot("IdnQ", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class IdentityQuery : IdnQ488_2, ICloneable
    {
        // constructors
        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public IdentityQuery()
        {
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected IdentityQuery(IdentityQuery x)
            : base(x)
        {
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            // Command text and reply layout come from the IdnQ488_2 base; this class only adds the
            // copy.
            return new IdentityQuery(this);
        }
    }
}
