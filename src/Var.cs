/*
 * Models the VAR command, whose parameters come from a ParameterList handed to AsciiCommand rather
 * than from fields here. The parameterless constructor supplies a VoidParameterList, only Mnemonic
 * is overridden, and Clone copies through the public copy constructor.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// This class represents the handleable entities of of SMU's ASCII command VAR.
    /// </summary>
    [XmlRoot("Var", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Var : AsciiCommand
    {
        #region constructors

        /// <summary>
        /// Chains to the list constructor so a default instance still has a parameter list.
        /// </summary>
        public Var() : this(new Generic.Intrinsics.VoidParameterList())
        {}

        public Var(Generic.Intrinsics.ParameterList paramList)
            : base(paramList)
        { }

        #endregion

        #region copy constructors

        public Var(Var x) : base(x) { }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            return new Var(this);
        }

        protected override string Mnemonic
        {
            get { return "VAR"; }
        }
        #endregion

    }
}
