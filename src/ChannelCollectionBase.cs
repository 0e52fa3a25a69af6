/*
 * A read-only ICollection of channels that wraps a private ChannelCollectionCore and forwards each
 * member to it. The core is cloned on the way in and again on the way out through ToCore, so
 * callers never hold the list this object reads.
 */
using System;
using System.Collections;
using Agilent.B1500.InterOpModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	public class ChannelCollectionBase : AutoMarshalByRefObject, ICollection {
		
		private ChannelCollectionCore core;

		protected ChannelCollectionBase(ChannelCollectionCore core) {
			// The clone is shallow: the list is private to this object, but the Channel objects
			// are shared with the caller's core.
			this.core = (ChannelCollectionCore) core.Clone();
		}

		#region implements ICollection

		public int Count {
			get {
				return core.Count;
			}
		}
		
		public bool IsSynchronized {
			get {
				return core.IsSynchronized;
			}
		}
		
		public object SyncRoot {
			get {
				return core.SyncRoot;
			}
		}
		
		#endregion

		public Channel this[int index] {
			get {
				return core[index];
			}
		}

		public ChannelCollectionCore ToCore() {
			return (ChannelCollectionCore) core.Clone();
		}
		
		public IEnumerator GetEnumerator() {
			return core.GetEnumerator();
		}
		
		public void CopyTo(Array array, int index) {
			core.CopyTo(array, index);
		}
		
		public int IndexOf(Channel ch) {
			return core.IndexOf(ch);
		}

		public Channel[] ToArray() {
			return core.ToArray();
		}
	}
}
