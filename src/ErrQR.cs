using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// Mediates a query response of the ErrQ query.
    /// </summary>
	public class ErrQR : AsciiQueryResponse
	{
        /// <summary> Separates response fields.</summary>
        public const char ListSeparator = ',';

		private ErrorCode[] code;
		
		public static ErrQR Parse (string response)
		{
			// The limit of 4 keeps any extra commas inside the fourth field, which then fails to
			// parse as one integer.
			return new ErrQR(response == null ? null : response.Split(new char[] { ListSeparator }, 4));
		}
		
		private ErrQR (string[] response)
        {
            if (response == null) throw new ArgumentNullException();
            // The array always has four slots, so a single-mode reply leaves slots 1 to 3 null.
            this.code = new ErrorCode[4];
			try
            {
				for (int i = 0; i < response.Length; i++)
				{
                    // A field with spaces or an empty field fails int.Parse and is reported
                    // through the wrapping catch with the rejoined reply.
                    this.code[i] = new ErrorCode(int.Parse(response[i]));
				}
            }
            catch (ArgumentNullException)
            {
                throw; // untouched
            }
            catch (Exception e)
            {
                throw new ArgumentException("Invalid response for *ERR?: "
                    + string.Join("" + ListSeparator, response), e);
            }
		}

		/// <summary>
		/// Property that gets the errors array for the query response.
		/// </summary>
		public ErrorCode[] ErrorCodes {
			get { return this.code; }
		}

		/// <summary>
		/// Property that gets the error code element of index 0.
		/// </summary>
		public ErrorCode ErrorCode {
			// Index 0 exists for every successful parse, because Split never returns an empty
			// array.
			get { return this.code[0]; }
		}
	}
}
