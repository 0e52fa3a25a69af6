/*
 * Parses the reply to WZ? into an integer State. The reply must not be null, and text that
 * int.Parse rejects is reported as an ArgumentException.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    public class TimeoutQueryResponse
        : AsciiQueryResponse
    {
        private TimeoutQueryResponse(string response)
            : base()
        {
            if (response == null)
                throw new System.ArgumentNullException();

            try {
                // A reply such as "1" gives State 1. Text like "1.5" or a value beyond the int
                // range makes int.Parse throw, which is caught just below.
                this.State = int.Parse(response);
            }
            catch (Exception ex) {
                // The original parse exception is kept as the inner exception.
                throw new ArgumentException("Invalid response for WZ?: " + response, ex);
            }
        }

        public readonly int State;

        public static TimeoutQueryResponse Parse(string response) { return new TimeoutQueryResponse(response); }
    }
}
