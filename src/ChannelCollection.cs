/*
 * A validated channel collection; every constructor funnels its core through AssertValidity before
 * the base class copies it.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	public class ChannelCollection : ChannelCollectionBase {
		
		public ChannelCollection() : this(new ChannelCollectionCore()) {
		}
		
		public ChannelCollection(params Channel[] chs) : this(new ChannelCollectionCore(chs)) {
		}
		
		public ChannelCollection(ChannelCollectionCore core) : base(AssertValidity(core)) {
		}
		
		
		/// <summary>
		/// Checks for null first (ArgumentNullException), then the count against the eight-entry
		/// channel enumeration, then duplicates; the last two checks throw ArgumentException.
		/// </summary>
		private static ChannelCollectionCore AssertValidity(ChannelCollectionCore core) {
			if (core == null) {
				throw new ArgumentNullException();
			}
			return AssertNoDuplication(AssertAmountValidity(core));
		}
		
		private static ChannelCollectionCore AssertAmountValidity(ChannelCollectionCore core) {
			if (core.Count > Channel.EnumerationLength) {
				throw new ArgumentException();
			}
			return core;
		}					
		
		private static ChannelCollectionCore AssertNoDuplication(ChannelCollectionCore core) {
			// Looks for each item again only after its own position; for [Ch1, Ch2, Ch1], the pass
			// at i = 0 finds Ch1 at index 2 and throws.
			for (int i = 0; i < core.Count; i++) {
				if (core.IndexOf(core[i], i+1) >= 0) {
					throw new ArgumentException();
				}
			}
			return core;
		}
	}		
}
