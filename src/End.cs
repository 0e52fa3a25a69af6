using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// A command object encoding the END command. 
    /// </summary>
    [XmlRoot("End", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class End : AsciiCommand, ICloneable
    {
        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public End()
        {
        }

        /// <summary>
        /// Constructs a command instance with the given parameter list.
        /// </summary>
        /// <param name="parameters">the actual parameter list of the new instance</param>
        public End(ParameterList parameters)
            : base(parameters)
        {
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected End(End x)
            : base(x)
        {
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            // END, ERC, ERM, LGI and LGV carry no fields of their own; all their state lives in
            // the base parameter list.
            return new End(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "END"; }
        }
    }
}
