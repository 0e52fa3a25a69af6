/*
 * A mutable, XML-serializable list of channels that ChannelCollection validates and wraps. It
 * keeps Channel objects in an ArrayList and exposes them as integer codes through ChannelCodes,
 * the form XML serialization round-trips through Channel.Decode. It rejects null items but does
 * not check for duplicates or count.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

	[XmlRoot("ChannelCollectionCore", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class ChannelCollectionCore :  ICloneable {
		
		private ArrayList channels;

		public ChannelCollectionCore() : this(new Channel[]{}) {
		}
		
		public ChannelCollectionCore(params Channel[] chs) {
			// A null array gives an empty list; a null element throws ArgumentException, not
			// ArgumentNullException.
			channels = new ArrayList(chs == null ? new Channel[]{} : AssertNoNullItem(chs));
		}
		
		protected ChannelCollectionCore(ChannelCollectionCore x) {
			// A shallow copy: a new list holding the same Channel instances.
			channels = (ArrayList) x.channels.Clone();
		}
		
		public int[] ChannelCodes {
			get {
				int[] codes = new int[channels.Count];
				for (int i = 0; i < codes.Length; i++) {
					codes[i] = ((Channel) channels[i]).Code;
				}
				return codes;
			}
			set {
				if (value == null) {
					throw new ArgumentNullException();
				}
				// Decodes every code before clearing, so an unknown code throws from
				// Channel.Decode and leaves the current list untouched.
				Channel[] chs = new Channel[value.Length];
				for (int i = 0; i < chs.Length; i++) {
					chs[i] = Channel.Decode(value[i]);
				}
				channels.Clear();
				channels.AddRange(chs);
			}
		}

		public int Count {
			get {
				return channels.Count;
			}
		}
		
		public bool IsSynchronized {
			get {
				return channels.IsSynchronized;
			}
		}
		
		[XmlIgnore]
		public object SyncRoot {
			get {
				return channels.SyncRoot;
			}
		}
		
		public Channel this[int index] {
			get {
				return (Channel) channels[index];
			}
		}

		public object Clone() {
			return new ChannelCollectionCore(this);
		}
		
		public IEnumerator GetEnumerator() {
			return channels.GetEnumerator();
		}
		
		public void CopyTo(Array array, int index) {
			channels.CopyTo(array, index);
		}
		
		public int IndexOf(Channel ch) {
			return channels.IndexOf(ch);
		}
		
		/// <summary>
		/// Searches from index first onward; ChannelCollection uses this to find later duplicates.
		/// </summary>
		public int IndexOf(Channel ch, int first) {
			return channels.IndexOf(ch, first);
		}
		
		public Channel[] ToArray() {
			return (Channel[]) channels.ToArray(typeof(Channel));
		}
		

		protected static Channel AssertNotNull(Channel ch) {
			if (ch == null) {
				throw new ArgumentException();
			}
			return ch;
		}
		
		protected static Channel[] AssertNoNullItem(Channel[] chs) {
			foreach (Channel ch in chs) {
				AssertNotNull(ch);
			}
			return chs;
		}
	}
}
