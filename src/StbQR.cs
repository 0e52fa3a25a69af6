/*
 * Parses a status byte query reply into a StatusByte. Only the static Parse creates instances,
 * through the private constructor.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    public class StbQR : AsciiQueryResponse
    {
        private readonly StatusByte statusByte;
        
        public static StbQR Parse(string response)
        {
            return new StbQR(response);
        }

        private StbQR(string response)
        {
            try
            {
                // byte.Parse needs a decimal 0 to 255, so "256" or "abc" end up wrapped in the
                // ArgumentException below. A null response rethrows its ArgumentNullException
                // unwrapped.
                this.statusByte = new StatusByte(byte.Parse(response));
            }
            catch (System.ArgumentNullException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException("Invalid response for *STB?: " + response, e);
            }
        }

        public StatusByte StatusByte
        {
            get
            {
                return this.statusByte;
            }
        }


    }
}
