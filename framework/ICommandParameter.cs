namespace Agilent.B1500.Instrumentation.Models
{
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    /// <summary>
    /// A command parameter. Declared here, in a namespace that encloses the intrinsics, so that
    /// both the channels and the volatile parameters name the same interface.
    /// </summary>
    public interface ICommandParameter : IAsciiCommandParameter
    {
    }
}
