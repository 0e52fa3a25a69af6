using System;
using System.Collections;
using System.Globalization;
using System.Text;
using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;

namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
    #region interfaces

    /// <summary>
    /// A parameter that writes itself into command text.
    /// </summary>
    public interface IAsciiCommandParameter
    {
        string ToParameterString();
    }

    public interface ICommand : ICloneable
    {
    }

    public interface IAsciiCommand : ICommand
    {
    }

    #endregion

    #region parameter lists

    public class ParameterList
    {
    }

    /// <summary>
    /// The list of a command that takes no parameters.
    /// </summary>
    public class VoidParameterList : ParameterList
    {
    }

    #endregion

    #region commands

    /// <summary>
    /// A command whose text is its mnemonic, then, for each parameter, the separator and the
    /// parameter's text; a command without parameters is its mnemonic alone.
    /// </summary>
    public abstract class AsciiCommand : IAsciiCommand
    {
        /// <summary>
        /// The separator of the Assemble form that names none.
        /// </summary>
        private const string DefaultSeparator = " ";

        #region constructors

        protected AsciiCommand()
        {
        }

        protected AsciiCommand(AsciiCommand x)
        {
            if (x == null) throw new ArgumentNullException("x");
        }

        protected AsciiCommand(ParameterList parameters)
        {
        }

        #endregion

        protected abstract string Mnemonic { get; }

        /// <summary>
        /// The mnemonic alone; commands with parameters override this.
        /// </summary>
        protected virtual string Compose()
        {
            return this.Mnemonic;
        }

        protected string Assemble(params IAsciiCommandParameter[] parameters)
        {
            return this.Assemble(DefaultSeparator, parameters);
        }

        protected string Assemble(string separator, IAsciiCommandParameter first, params IAsciiCommandParameter[] rest)
        {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[1 + rest.Length];
            parameters[0] = first;
            rest.CopyTo(parameters, 1);
            return this.Assemble(separator, parameters);
        }

        protected string Assemble(string separator, params IAsciiCommandParameter[] parameters)
        {
            StringBuilder text = new StringBuilder(this.Mnemonic);
            foreach (IAsciiCommandParameter parameter in parameters)
            {
                text.Append(separator).Append(parameter.ToParameterString());
            }
            return text.ToString();
        }

        #region ICloneable Members

        public object Clone()
        {
            return ((ICloneable)this).Clone();
        }

        object ICloneable.Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// The command text.
        /// </summary>
        public override string ToString()
        {
            return this.Compose();
        }
    }

    /// <summary>
    /// Base of the parsed replies to queries.
    /// </summary>
    public abstract class AsciiQueryResponse
    {
        protected AsciiQueryResponse()
        {
        }

        /// <summary>
        /// The message for a reply that does not have the fields the query expects.
        /// </summary>
        protected static string DescribeUnexpectation(AsciiCommand query, char separator, string[] response)
        {
            return "Invalid response for " + query + ": " + string.Join(separator.ToString(), response);
        }
    }

    #endregion

    #region parameters

    /// <summary>
    /// A marshal-by-reference parameter written as its integer code.
    /// </summary>
    public abstract class MbrIntegralAsciiCommandParameter : AutoMarshalByRefObject, IAsciiCommandParameter, IComparable
    {
        /// <summary>
        /// Every concrete parameter overrides this. The call below is virtual, so a base.Value
        /// read in a subclass still gives the value of the most derived override.
        /// </summary>
        protected virtual int Value
        {
            get { return this.Value; }
        }

        public int Code
        {
            get { return this.Value; }
        }

        #region IAsciiCommandParameter Members

        public string ToParameterString()
        {
            return this.Code.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region IComparable Members

        public int CompareTo(object obj)
        {
            return this.Code.CompareTo(((MbrIntegralAsciiCommandParameter)obj).Code);
        }

        #endregion
    }

    /// <summary>
    /// A parameter written as its integer value.
    /// </summary>
    public abstract class IntegralAsciiCommandParameter : IAsciiCommandParameter, ICloneable
    {
        protected abstract int Value { get; }

        #region IAsciiCommandParameter Members

        public string ToParameterString()
        {
            return this.Value.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

    /// <summary>
    /// The shared descriptors of a closed set, in the order given.
    /// </summary>
    public class MbrDescriptorSet : AutoMarshalByRefObject, IEnumerable
    {
        private readonly IDescriptor[] items;

        public MbrDescriptorSet(params IDescriptor[] items)
        {
            this.items = (IDescriptor[])items.Clone();
        }

        public int Count
        {
            get { return this.items.Length; }
        }

        public IDescriptor this[int index]
        {
            get { return this.items[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }

    #endregion

    #region IEEE 488.2 common commands

    public class CalQ488_2 : AsciiCommand
    {
        public CalQ488_2() { }
        protected CalQ488_2(CalQ488_2 x) : base(x) { }
        protected override string Mnemonic { get { return "*CAL?"; } }
    }

    public class IdnQ488_2 : AsciiCommand
    {
        public IdnQ488_2() { }
        protected IdnQ488_2(IdnQ488_2 x) : base(x) { }
        protected override string Mnemonic { get { return "*IDN?"; } }
    }

    public class LrnQ488_2 : AsciiCommand
    {
        public LrnQ488_2() { }
        protected LrnQ488_2(LrnQ488_2 x) : base(x) { }
        protected override string Mnemonic { get { return "*LRN?"; } }
    }

    public class OpcQ488_2 : AsciiCommand
    {
        public OpcQ488_2() { }
        protected OpcQ488_2(OpcQ488_2 x) : base(x) { }
        protected override string Mnemonic { get { return "*OPC?"; } }
    }

    public class Rst488_2 : AsciiCommand
    {
        public Rst488_2() { }
        protected Rst488_2(Rst488_2 x) : base(x) { }
        protected override string Mnemonic { get { return "*RST"; } }
    }

    public class Sre488_2 : AsciiCommand
    {
        public Sre488_2() { }
        protected Sre488_2(Sre488_2 x) : base(x) { }
        protected override string Mnemonic { get { return "*SRE"; } }
    }

    public class StbQ488_2 : AsciiCommand
    {
        public StbQ488_2() { }
        protected StbQ488_2(StbQ488_2 x) : base(x) { }
        protected override string Mnemonic { get { return "*STB?"; } }
    }

    public class TstQ488_2 : AsciiCommand
    {
        public TstQ488_2() { }
        protected TstQ488_2(TstQ488_2 x) : base(x) { }
        protected override string Mnemonic { get { return "*TST?"; } }
    }

    #endregion
}
