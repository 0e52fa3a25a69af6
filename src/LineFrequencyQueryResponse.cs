/*
 * Turns the reply text of XXLFQ? into a LineFrequency.Frequencies value. Parse is the only way to
 * build one, and it either returns a valid frequency or throws.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    public class LineFrequencyQueryResponse
        : AsciiQueryResponse
    {
        private LineFrequencyQueryResponse(string response)
            : base()
        {
            // Enum.Parse accepts either a name such as F50Hz or a number such as 50. A number such
            // as 55 also parses, into a value the enum does not declare.
            LineFrequency.Frequencies f = (LineFrequency.Frequencies)Enum.Parse(typeof(LineFrequency.Frequencies), response);
            // This rejects such undeclared values: 55 is not among the declared values, so it
            // throws, while 50 and 60 pass.
            if (Array.IndexOf(Enum.GetValues(typeof(LineFrequency.Frequencies)), f) < 0)
                throw new ArgumentException("Invalid response for XXLFQ?: " + response, response);

            this.frequency = f;
        }

        private readonly LineFrequency.Frequencies frequency;

        public         LineFrequency.Frequencies  Frequency { get { return this.frequency; } }

        public static LineFrequencyQueryResponse           Parse(string response) { return new LineFrequencyQueryResponse(response); }
    }
}
