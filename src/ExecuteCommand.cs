using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// A command object encoding the DO command.
    /// </summary>
    [XmlRoot("Do", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class ExecuteCommand : AsciiCommand, ICloneable
    {
        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public ExecuteCommand()
            : this(new VoidParameterList()) // void parameter list
        {
        }

        /// <summary>
        /// Constructs a command instance with the given parameter list.
        /// </summary>
        /// <param name="paramList">the actual parameter list for this instance</param>
        public ExecuteCommand(ParameterList paramList)
            : base(paramList)
        {
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        public ExecuteCommand(ExecuteCommand x)
            : base(x)
        {
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            // The copy constructor is public here, unlike most sibling commands, so callers can
            // copy without casting the result of Clone.
            return new ExecuteCommand(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "DO"; }
        }
    }
}
