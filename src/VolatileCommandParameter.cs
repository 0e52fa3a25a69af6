/*
 * Fixes a command parameter's text at construction and returns it unchanged from
 * ToParameterString. Numbers use the invariant culture, so 0.5 stays "0.5" under any locale; true
 * becomes "1", false "0", a null string becomes empty, and an IQualifiedDouble contributes its
 * Value at that moment only.
 */
using System.Globalization;
using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    public class VolatileCommandParameter : ICommandParameter 
    {
        #region constructors
        public VolatileCommandParameter(bool value) : this(value ? 1 : 0) { }
        public VolatileCommandParameter(int value) : this(value.ToString(CultureInfo.InvariantCulture)) { }
        public VolatileCommandParameter(double value) : this(value.ToString(CultureInfo.InvariantCulture)) { }
        public VolatileCommandParameter(string value)
        {
            this.value = value == null ? string.Empty : value;
        }
        public VolatileCommandParameter(IQualifiedDouble value)
            : this(value.Value)
        {}
        #endregion

        #region fields
        private string value;
        #endregion

        #region ICommandParameter Members

        public string ToParameterString()
        {
            return this.value;
        }
        #endregion
    }
}
