/*
 * Parses the reply to an *OPC? query; Completed is true only when the reply parses as the integer
 * 1.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	public class OpcQR: AsciiQueryResponse
	{
		//
		// From/to raw ASCII strings, then construct
		//
		public static OpcQR Parse(string response)
		{
			return new OpcQR(response);
		}

		private OpcQR(string response)
		{
			// Int32.Parse accepts surrounding whitespace, so "1\n" counts as completed and "0"
			// does not. Null is rethrown unchanged, and other failures become ArgumentException.
			try
			{
				completed = Int32.Parse(response) == 1;
			}
			catch(ArgumentNullException)
			{
				throw;
			}
			catch(Exception x)
			{
				throw new ArgumentException("Invalid response for *OPC?: " + response, x);
			}
		}


		public bool Completed{ get{ return completed; } }


		private bool completed;
	}
}
