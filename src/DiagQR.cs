using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// Mediates a query response of the DIAG query.
    /// </summary>
    public class DiagQR : AsciiQueryResponse
    {
        /// <summary> A code which represents the test result.</summary>
        public enum Codes
        {
            /// <summary>The query item has passed.</summary>
            Pass = 0,
            /// <summary>The query item has failed.</summary>
            Fail = 1,
            /// <summary>The self-test was aborted.</summary>
            Abort = 2,
        }

        private Codes code;

        /// <summary>
        /// A static factory method to make an instance of this class but mediating a 
        /// null response String.<para/>
        /// This class does NOT insist that the response String must not be null because
        /// that is not a situation considered to be an error.  This method is corresponding
        /// to the designed usage of this class.
        /// </summary>
        /// <param name="response">a query response String</param>
        /// <returns>a corresponding QR instance</returns>
        public static DiagQR Parse(string response)
        {
            return new DiagQR(response);
        }

        private DiagQR(string response)
        {
            try
            {
                // int.Parse throws ArgumentNullException for a null response, which the first
                // catch rethrows as is; any other parse failure is wrapped below.
                switch (int.Parse(response))
                {
                    case 0:
                        this.code = Codes.Pass;
                        break;
                    case 1:
                        this.code = Codes.Fail;
                        break;
                    case 2:
                        this.code = Codes.Abort;
                        break;
                    default:
                        // A number outside 0 to 2 is rejected here and then wrapped again by the
                        // general catch, with the raw response appended.
                        throw new ArgumentException("Unknown *DIAG? result code.");
                }
            }
            catch (ArgumentNullException)
            {
                // A null response keeps its own exception type so callers can tell a missing reply
                // from a malformed one.
                throw; // untouched
            }
            catch (Exception e)
            {
                // This catch also wraps the ArgumentException thrown by the default case above, so
                // that message becomes the inner exception.
                throw new ArgumentException("Invalid response for *DIAG?: " + response, e);
            }
        }

        /// <summary>
        /// The 'Code' field is the error code extracted from the query response.
        /// </summary>
        public Codes Code
        {
            get { return this.code; }
        }
    }

}
