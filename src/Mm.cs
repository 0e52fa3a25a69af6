using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// The MM command specifies the sweep source/monitor mode.
	//
	[XmlRoot("Mm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class Mm: AsciiCommand, ICommand
	{
		public enum Modes
		{
			Spot = 1,
			StaircaseSweep = 2,
			PulsedSpot = 3,
			PulsedSweep = 4,
			PulsedBiasStaircaseSweep = 5,
			QuasiPulsedSpot = 9,
			LinearSearch = 14,
			BinarySearch = 15,
			MultiChannelSweep = 16
		}


		protected static readonly ChannelCollection noChannel;
		protected static readonly ChannelCollection nullChannel;


		public abstract object Clone();

		protected abstract Modes GetMode();

		protected Mm() {}
		protected Mm(Mm x): base(x) {}


		public Modes Mode{ get{ return GetMode(); } }

		[XmlIgnore]
		public ChannelCollection Channels{ get{ return GetChannels(); } }


		protected override string Mnemonic{ get{ return "MM"; } }

		protected abstract ChannelCollection GetChannels();

		protected override string Compose()
		{
			// Output is "MM <mode>" followed by the channel parameters. Mm9 with no channel sends
			// just "MM 9".
			return base.Assemble(" ", new VolatileCommandParameter((int)GetMode()), GetChannels().ToArray());
		}



		protected static ChannelCollection AssertNotEmpty(ChannelCollection value)
		{
			if(value == null) throw new ArgumentNullException();
			if(value.Count == 0) throw new ArgumentException();
			return value;
		}

		protected static ChannelCollectionCore AssertNotEmpty(ChannelCollectionCore value)
		{
			if(value == null) throw new ArgumentNullException();
			if(value.Count == 0) throw new ArgumentException();
			return value;
		}

		protected static ChannelCollectionCore AssertOne(ChannelCollectionCore value)
		{
			if(value == null) throw new ArgumentNullException();
			if(value.Count != 1) throw new ArgumentException();
			return value;
		}

		protected static ChannelCollectionCore AssertZeroOrOne(ChannelCollectionCore value)
		{
			if(value == null) throw new ArgumentNullException();
			if(value.Count > 1) throw new ArgumentException();
			return value;
		}

		protected static Channel AssertNotNull(Channel value)
		{
			if(value == null) throw new ArgumentNullException();
			return value;
		}


		/// <summary>
		/// nullChannel holds Channel.Null, so modes that need a channel still compose a parameter
		/// before one is set. The shared instance is replaced, never modified, by the setters.
		/// </summary>
		static Mm()
		{
			noChannel = new ChannelCollection();
			Channel[] channels = new Channel[1]{Channel.Null};
			nullChannel = new ChannelCollection(channels);
		}
	}

	//
	// Defines the spot mode where the B1500 applies using a standard voltage or current range. 
	// The  DV /DI command sets up the forced voltage or current and compliance.
	//
	// Typical Application -> MFCMU DC Bias settings
	//
	[XmlRoot("MmTypical", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class MmTypical: Mm
	{
		public MmTypical()
		{
		}


		protected MmTypical(MmTypical x): base(x)
		{
		}


		public override object Clone()
		{
			return new MmTypical(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.Spot;
		}


		protected override ChannelCollection GetChannels()
		{
			// The channel is fixed to Ch1 and cannot be changed.
			return new ChannelCollection(new Channel[]{Channel.Ch1});
		}
	}

	//
	// Defines the spot mode where the B1500 applies using a standard voltage or current range.
	// The  DV /DI command sets up the forced voltage or current and compliance.
	//
	// X 	-> channel numbers of multiple SMUs or an MFCMU to apply voltage or current stimuli.
	//
	// Typical Application     -> SMU DC Bias settings
	//
	[XmlRoot("Mm1", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm1: Mm
	{
		public Mm1()
		{
			channels = nullChannel;
		}


		protected Mm1(Mm1 x): base(x)
		{
			// A copy gets its own collection, so later assignments on either object do not affect
			// the other.
			channels = new ChannelCollection(x.channels.ToArray());
		}


		[XmlIgnore]
		public ChannelCollection Channels{ get{ return channels; } set{ channels = AssertNotEmpty(value); } }
		
		public ChannelCollectionCore ChannelCollectionCore{ get{ return channels.ToCore(); } set{ channels = new ChannelCollection(AssertNotEmpty(value)); } }


		public override object Clone()
		{
			return new Mm1(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.Spot;
		}


		protected override ChannelCollection GetChannels()
		{
			return(channels);
		}


		private ChannelCollection channels;
	}

	//
	// Defines the staircase sweep mode. Executes staircase sweep sources and outputs sampling measurement data.
	// The  WDV /WDI command sets up the waveform to be forced.
	//
	// Typical Application	-> normal IV measurement
	//
	[XmlRoot("Mm2", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm2: Mm
	{
		public Mm2()
		{
			channels = nullChannel;
		}


		protected Mm2(Mm2 x): base(x)
		{
			channels = new ChannelCollection(x.channels.ToArray());
		}


		[XmlIgnore]
		public ChannelCollection Channels{ get{ return channels; } set{ channels = AssertNotEmpty(value); } }
		
		public ChannelCollectionCore ChannelCollectionCore{ get{ return channels.ToCore(); } set{ channels = new ChannelCollection(AssertNotEmpty(value)); } }


		public override object Clone()
		{
			return new Mm2(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.StaircaseSweep;
		}


		protected override ChannelCollection GetChannels()
		{
			return(channels);
		}


		private ChannelCollection channels;
	}

	//
	// Defines the pulsed spot mode. Only one pulsed channel is supported, since only one HPU is supported.
	// The B1500 can not support pulsing when using multiple HPUs.
	// Can not define both normal output and high power SMUs with same mode. 
	//
	// X   	-> channel number of an HRSMU to apply pulse voltage stimulus.
	//
	// Typical Application -> pulsed single pulse measurements
	//
	[XmlRoot("Mm3", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm3: Mm
	{
		public Mm3()
		{
			channels = nullChannel;
		}


		protected Mm3(Mm3 x): base(x)
		{
			channels = new ChannelCollection(x.channels.ToArray());
		}


		[XmlIgnore]
		public Channel Channel{ get{ return channels[0]; } set{ channels = new ChannelCollection(new Channel[1]{AssertNotNull(value)}); } }

		/// <summary>
		/// Deserialized data must hold exactly one channel.
		/// </summary>
		public ChannelCollectionCore ChannelCollectionCore{ get{ return channels.ToCore(); } set{ channels = new ChannelCollection(AssertOne(value)); } }


		public override object Clone()
		{
			return new Mm3(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.PulsedSpot;
		}


		protected override ChannelCollection GetChannels()
		{
			return(channels);
		}


		private ChannelCollection channels;
	}

	//
	// Defines the pulsed sweep mode. Executes pulsed sweep sources and outputs sampling measurement data.
	// Only one pulsed channel is supported, since only one HPU is supported.
	// The B1500 can not support pulsing when using multiple HPUs.
	// Can not define both normal output and high power SMUs with same mode. 
	//
	// X  	-> channel number of an HRSMU to apply pulse voltage stimulus.
	//
	// Typical Application -> Gate pulsed sweep
	//
	[XmlRoot("Mm4", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm4: Mm
	{
		public Mm4()
		{
			channels = nullChannel;
		}


		public Mm4(Mm4 x): base(x)
		{
			channels = new ChannelCollection(x.channels.ToArray());
		}


		[XmlIgnore]
		public Channel Channel{ get{ return channels[0]; } set{ channels = new ChannelCollection(new Channel[1]{AssertNotNull(value)}); } }

		public ChannelCollectionCore ChannelCollectionCore{ get{ return channels.ToCore(); } set{ channels = new ChannelCollection(AssertOne(value)); } }


		public override object Clone()
		{
			return new Mm4(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.PulsedSweep;
		}


		protected override ChannelCollection GetChannels()
		{
			return(channels);
		}


		private ChannelCollection channels;
	}

	//
	// Defines the pulsed bias sweep mode. The GNDU can not be used with this mode.
	// Executes pulsed bias sweep sources and outputs sampling measurement data.
	//
	// X    -> channel number of an HRSMU to apply pulse voltage stimulus.
	//
	// Typical Application -> Gate pulsed bias, Drain staircase
	//
	[XmlRoot("Mm5", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm5: Mm
	{
		public Mm5()
		{
			channels = nullChannel;
		}


		protected Mm5(Mm5 x): base(x)
		{
			channels = new ChannelCollection(x.channels.ToArray());
		}


		[XmlIgnore]
		public Channel Channel{ get{ return channels[0]; } set{ channels = new ChannelCollection(new Channel[1]{AssertNotNull(value)}); } }

		public ChannelCollectionCore ChannelCollectionCore{ get{ return channels.ToCore(); } set{ channels = new ChannelCollection(AssertOne(value)); } }


		public override object Clone()
		{
			return new Mm5(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.PulsedBiasStaircaseSweep;
		}


		protected override ChannelCollection GetChannels()
		{
			return(channels);
		}


		private ChannelCollection channels;
	}

	//
	// Defines the quasi-pulsed spot mode.
	//
	// X    -> channel number of an HRSMU to apply voltage stimulus.
	// nothing  -> does not apply any additional static bias.
	//
	[XmlRoot("Mm9", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm9: Mm
	{
		public Mm9()
		{
			channels = noChannel;
		}


		protected Mm9(Mm9 x): base(x)
		{
			channels = new ChannelCollection(x.channels.ToArray());
		}


		[XmlIgnore]
		public Channel Channel{ get{ return (channels.Count == 0) ? null : channels[0]; } set{ channels = (value == null) ? noChannel : new ChannelCollection(new Channel[1]{value}); } }

		public ChannelCollectionCore ChannelCollectionCore{ get{ return channels.ToCore(); } set{ channels = new ChannelCollection(AssertZeroOrOne(value)); } }


		public override object Clone()
		{
			return new Mm9(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.QuasiPulsedSpot;
		}


		protected override ChannelCollection GetChannels()
		{
			return(channels);
		}


		private ChannelCollection channels;
	}

	//
	// Defines the linear search mode.
	// Executes the linear search and outputs sampling measurement data.
	//
	[XmlRoot("Mm14", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm14: Mm
	{
		public Mm14()
		{
		}


		protected Mm14(Mm14 x): base(x)
		{
		}


		public override object Clone()
		{
			return new Mm14(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.LinearSearch;
		}


		protected override ChannelCollection GetChannels()
		{
			// Search modes send only the mode number, with no channels.
			return noChannel;
		}
	}

	//
	// Defines the binary search mode.
	// Executes the binary search and outputs sampling measurement data.
	//
	[XmlRoot("Mm15", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm15: Mm
	{
		public Mm15()
		{
		}


		protected Mm15(Mm15 x): base(x)
		{
		}


		public override object Clone()
		{
			return new Mm15(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.BinarySearch;
		}


		protected override ChannelCollection GetChannels()
		{
			return noChannel;
		}
	}

	//
	// Defines the multi channel sweep mode.
	//
	// X   	-> channel numbers of the units used for the sweep.
	//
	[XmlRoot("Mm16", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Mm16: Mm
	{
		public Mm16()
		{
			channels = nullChannel;
		}


		protected Mm16(Mm16 x): base(x)
		{
			channels = new ChannelCollection(x.channels.ToArray());
		}

		[XmlIgnore]
		public ChannelCollection Channels{ get{ return channels; } set{ channels = AssertNotEmpty(value); } }
		
		public ChannelCollectionCore ChannelCollectionCore{ get{ return channels.ToCore(); } set{ channels = new ChannelCollection(AssertNotEmpty(value)); } }


		public override object Clone()
		{
			return new Mm16(this);
		}


		protected override Mm.Modes GetMode()
		{
			return Modes.MultiChannelSweep;
		}


		protected override ChannelCollection GetChannels()
		{
			return(channels);
		}


		private ChannelCollection channels;
	}
}
