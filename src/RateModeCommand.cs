/*
 * Builds the RM command for one channel, with a mode taken from Modes and a rate clipped into
 * RateTraits' range of 11 to 100. Compose passes only the channel and mode when the mode is Net,
 * and appends the rate for Ceiling and Clipping, so a stored rate has no effect under Net.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
	[XmlRoot("Rm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class RateModeCommand : AsciiCommand, ICommand, ICloneable {
		private Channel channel;
		private Modes mode;
		private int rate;

		/// <summary>
		/// Starts with Channel.Null, Net and the default rate 50, which lies inside the clip range,
		/// so no ClipRate call is needed.
		/// </summary>
		public RateModeCommand() : base() {
			channel = Channel.Null;
			mode = Modes.Net;
			rate = RateTraits.DefaultValue;
		}
		protected RateModeCommand(RateModeCommand x) : base(x) {
			channel = x.channel;
			mode = x.mode;
			rate = x.rate;
		}

		[XmlIgnore]
		public Channel Channel {
			get { return this.channel; }
			set {
				if (value == null) {
					throw new ArgumentNullException();
				}

				this.channel = value;
			}
		}
		public int ChannelCode {
			get { return (this.channel.Code); }
			set { this.channel = Channel.Decode (value); }
		}

		/// <summary>
		/// There is no range check: any integer cast to Modes is stored and later cast back to int
		/// in Compose.
		/// </summary>
		public Modes Mode {
			get { return (this.mode); }
			set { this.mode = value; }
		}
		public int Rate {
			get { return (this.rate); }
			set { this.rate = ClipRate(value); }
		}

		public class RateTraits {
			public const int MinValue = 11;
			public const int MaxValue = 100;
			public const int DefaultValue = 50;
		}

		public enum Modes : int {
			Net     = 1,
			Ceiling = 2,
			Clipping= 3
		}

		#region ICloneable メンバ

		public object Clone() {
			return (new RateModeCommand (this));
		}
	  #endregion

		#region AsciiCommand メンバ

		protected override string Mnemonic {
			get { return ("RM"); }
		}
		protected override string Compose() {
			if (Mode == Modes.Net) {
				return (base.Assemble(new IAsciiCommandParameter [] {
					this.channel, new VolatileCommandParameter((int)this.mode) }));
			}
			else {
				return (base.Assemble(" ",
					new IAsciiCommandParameter [] {this.channel,
					new VolatileCommandParameter((int)this.mode),
					new VolatileCommandParameter(this.rate) }));
			}
		}

		/// <summary>
		/// Clamps to the range: 5 becomes 11, 150 becomes 100, and 50 stays 50.
		/// </summary>
		private static int ClipRate(int value) {
			return (Math.Max (RateTraits.MinValue,
				Math.Min (RateTraits.MaxValue, value)));
		}

	  #endregion
	}
}
