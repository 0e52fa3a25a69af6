/*
 * Parses a *TST? reply into the slots it reports as failed: the text is read as one integer and
 * handed to Slot.DecodeToSlots. Instances are created only through Parse.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    public class TstQR : Generic.Intrinsics.AsciiQueryResponse
    {
        #region fields

        private Slot[] failedSlots;

        #endregion

        #region properties

        public Slot[] FailedSlots
        {
            get { return failedSlots; }
        }
        #endregion

        #region construction

        public static TstQR Parse(string response)
        {
            return new TstQR(response);
        }

        private TstQR(string response)
            : base()
        {
            try
            {
                int code = int.Parse(response);
                failedSlots = Slot.DecodeToSlots(code);
            }
            catch (ArgumentNullException)
            {
                // A null response keeps its ArgumentNullException; other failures, such as "abc"
                // raising FormatException, are wrapped below in an ArgumentException carrying the
                // response text.
                throw;
            }
            catch (Exception x)
            {
                throw new ArgumentException("Invalid response for *TST?: " + response, x);
            }
        }
        #endregion

    }
}
