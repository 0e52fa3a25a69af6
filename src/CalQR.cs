/*
 * Parses the integer reply to the *CAL? query into the slots returned by Slot.DecodeToSlots,
 * exposed as FailedSlots.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	public class CalQR : AsciiQueryResponse {
		
		private Slot[] failedSlots;
		
		public static CalQR Parse(string response) {
			return new CalQR(response);
		}
		
		private CalQR(string response) {
			// A null response keeps its ArgumentNullException. Any other failure, such as
			// non-numeric text, an out-of-range integer or a decoding error, becomes an
			// ArgumentException that carries the response.
			try {
				// note: int.Parse(null) will throw ArgumentNullException
				failedSlots = Slot.DecodeToSlots(int.Parse(response));
			} catch (ArgumentNullException) {
				throw;
			} catch (Exception e) {
				throw new ArgumentException("Invalid response for *CAL?: " + response, e);  
			}
		}
		
		public Slot[] FailedSlots {
			get {
				return failedSlots;
			}
		}
	}
}
