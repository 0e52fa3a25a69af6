using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// A command object encoding the LGI command. 
    /// </summary>
    [XmlRoot("Lgi", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class LoadCurrentCommand : AsciiCommand, ICloneable
    {
        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public LoadCurrentCommand()
        {
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected LoadCurrentCommand(LoadCurrentCommand x)
            : base(x)
        {
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            // LGI keeps no state beyond the base, so the copy relies entirely on the base copy
            // constructor.
            return new LoadCurrentCommand(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "LGI"; }
        }
    }
}
