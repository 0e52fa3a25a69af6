using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// Mediates a query response of the EMG query.
    /// </summary>
    public class EmergencyStatusQueryResponse : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiQueryResponse
    {
        private String message;

        /// <summary>
        /// A static factory method to make an instance of this class but mediating
        /// a null response String.<para/>
        /// This class does NOT insist that the response String must not be null because
        /// that is not a situation considered to be an error.  This method is corresponding
        /// to the designed usage of this class.
        /// </summary>
        /// <param name="response">a query response String</param>
        /// <returns> a corresponding QR instance</returns>
        public static EmergencyStatusQueryResponse Parse(String response)
        {
            return new EmergencyStatusQueryResponse(response);
        }

        private EmergencyStatusQueryResponse(String response)
        {
            // Null is rejected before the try block, so it never reaches the wrapping catch below.
            if (response == null) throw new ArgumentNullException();
            try
            {
                // The whole reply is kept verbatim as the message, with no trimming or splitting.
                this.message = response;
            }
            catch (ArgumentNullException)
            {
                // Nothing in the try block can throw ArgumentNullException, so this rethrow only
                // guards future parsing.
                throw; // untouched
            }
            catch (Exception e)
            {
                throw new ArgumentException("Invalid response for EMG?: " + response, e);
            }
        }

		/// <summary>
		/// <para> 
		/// The 'message' parameter is the message of the error extracted from the query response.
		/// </para>
        /// </summary>
        public String ErrorMessage
        {
            get { return this.message; }
        }
    }
}
