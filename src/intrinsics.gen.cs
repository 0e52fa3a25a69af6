using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using ILowStateSwitch = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ILowStateSwitch;
using ILowStateSwitchSet = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ILowStateSwitchSet;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// An enumerative type that provide option for directly applying low level measurement unit.
	//
	[XmlRoot("LowStateSwitch", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class LowStateSwitch : MbrIntegralAsciiCommandParameter, ILowStateSwitch
	{
		public abstract string Name{ get; }

		public static readonly LowStateSwitch Grounded;
		public static readonly LowStateSwitchSet Set;
		public static readonly LowStateSwitchSet GroundedSingleton;

		/// <summary>
		/// Grounded is assigned inside the array initializer, so the field and Set[0] refer to the
		/// same instance. FindInSet and Decode depend on that identity.
		/// </summary>
		static LowStateSwitch()
		{
			LowStateSwitch[] definition = new LowStateSwitch[]{
				Grounded = new LowStateSwitchGrounded()
			};
			Set = new LowStateSwitchSet(definition);
			GroundedSingleton = new LowStateSwitchSet(new LowStateSwitch[1]{Grounded});
		}

		/// <summary>
		/// Matches by Name through ToString, case-sensitively. Returns null when nothing matches,
		/// unlike Decode, which throws.
		/// </summary>
		public static LowStateSwitch FindInSet(string value)
		{
			for(int i = 0; i < Set.Count; ++i) if(Set[i].ToString() == value) return Set[i];
			return null;
		}

		/// <summary>
		/// Throws ArgumentException when no member of Set has the given code.
		/// </summary>
		public static LowStateSwitch Decode(int code)
		{
			foreach(LowStateSwitch item in Set) if(item.Code == code) return item;
			throw new ArgumentException();
		}

		public string Description{ get{ return string.Empty; } }

		public string Tag{ get{ return null; } }

		/// <summary>
		/// Members are immutable singletons, so Clone returns the same instance to keep reference
		/// identity with Set.
		/// </summary>
		public object Clone()
		{
			return this;
		}

		public override string ToString()
		{
			return Name;
		}
	}

	[XmlRoot("LowStateSwitchGrounded", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class LowStateSwitchGrounded: LowStateSwitch
	{
		public override string Name{ get{ return "GROUNDED"; } }

		protected override int Value{ get{ return 0x0; } }

	}

	public class LowStateSwitchSet: MbrDescriptorSet, ILowStateSwitchSet
	{
		public LowStateSwitchSet(params LowStateSwitch[] switches): base(switches)
		{
		}

		ILowStateSwitch ILowStateSwitchSet.this[int index]{ get{ return this[index]; } }

		public LowStateSwitch this[int index]{ get{ return (LowStateSwitch)base[index]; } }
	}

	//
	// The LRN? command returns the low level measurement unit state inside the SMU/SPGU.
	//
	[XmlRoot("LrnQ", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class LrnQ: LrnQ488_2, ICommand
	{
		public enum QueryTypes
		{
			OutputSwitchState,
		}


		private QueryTypes queryType;


		public LrnQ()
		{
			queryType = QueryTypes.OutputSwitchState;
		}


		protected LrnQ(LrnQ x): base(x)
		{
			queryType = x.queryType;
		}

		public QueryTypes QueryType{ get{ return this.queryType; } set{ this.queryType = value; } }

		public object Clone()
		{
			return new LrnQ(this);
		}

		protected override string Compose()
		{
			// The query type is sent as its integer value, so OutputSwitchState is sent as 0.
			return base.Assemble(" ", new VolatileCommandParameter((int)this.queryType));
		}
	}

	//
	// Enters the disconnect state for the highlevel measurement units of SMU/SPGUs or the MFCMU.
	//
	[XmlRoot("Lsi", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lsi: AsciiCommand, ICommand
	{


		public Lsi()
		{
		}


		protected Lsi(Lsi x): base(x)
		{
		}


		public object Clone()
		{
			return new Lsi(this);
		}


		protected override string Mnemonic{ get{ return "LSI"; } }
	}

	//
	// Puts the high level measurement unit in the disconnect state.
	//
	[XmlRoot("Lsm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lsm: AsciiCommand, ICommand
	{


		public Lsm()
		{
		}


		protected Lsm(Lsm x): base(x)
		{
		}


		public object Clone()
		{
			return new Lsm(this);
		}


		protected override string Mnemonic{ get{ return "LSM"; } }
	}

	//
	// Selects the disconnect state as the high level measurement unit state during source stage of sweep sources.
	//
	[XmlRoot("Lssi", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lssi: AsciiCommand, ICommand
	{


		public Lssi()
		{
		}


		protected Lssi(Lssi x): base(x)
		{
		}


		public object Clone()
		{
			return new Lssi(this);
		}


		protected override string Mnemonic{ get{ return "LSSI"; } }
	}

	//
	// Selects the FV-MV mode (FVMV) as the high level measurement unit state during source stage of sweep sources.
	//
	[XmlRoot("Lssv", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lssv: AsciiCommand, ICommand
	{


		public Lssv()
		{
		}


		protected Lssv(Lssv x): base(x)
		{
		}


		public object Clone()
		{
			return new Lssv(this);
		}


		protected override string Mnemonic{ get{ return "LSSV"; } }
	}

	//
	// Selects the FI-MV mode (FIMV) as a high level measurement unit state of the high level measurement units.
	//
	[XmlRoot("Lstm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lstm: AsciiCommand, ICommand
	{


		public Lstm()
		{
		}


		protected Lstm(Lstm x): base(x)
		{
		}


		public object Clone()
		{
			return new Lstm(this);
		}


		protected override string Mnemonic{ get{ return "LSTM"; } }
	}

	//
	// Selects the forced voltage-measured voltage mode (FVMV) as a high level measurement unit state.
	//
	[XmlRoot("Lsv", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lsv: AsciiCommand, ICommand
	{


		public Lsv()
		{
		}


		protected Lsv(Lsv x): base(x)
		{
		}


		public object Clone()
		{
			return new Lsv(this);
		}


		protected override string Mnemonic{ get{ return "LSV"; } }
	}

	//
	// Selects the forced voltage - measured voltage mode (FVMV) as a high level measurement unit state for the high level measurement units.
	//
	[XmlRoot("Lsvm", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Lsvm: AsciiCommand, ICommand
	{


		public Lsvm()
		{
		}


		protected Lsvm(Lsvm x): base(x)
		{
		}


		public object Clone()
		{
			return new Lsvm(this);
		}


		protected override string Mnemonic{ get{ return "LSVM"; } }
	}

	public class MainFrameFwRevision: IComparable
	{
		/// <summary>
		/// A null rom is rejected here. An empty string parses to an empty model and an empty code.
		/// </summary>
		public MainFrameFwRevision(string rom)
		{
			if(rom == null) throw new ArgumentNullException();
			Parse(rom, out prefix, out model, out code);
		}


		public string Prefix{ get{ return prefix; } }

		public string Model{ get{ return model; } }

		public string Code{ get{ return code; } }


		/// <summary>
		/// Throws ArgumentException when obj is not a MainFrameFwRevision.
		/// </summary>
		public int CompareTo(object obj)
		{
			try
			{
				MainFrameFwRevision x = (MainFrameFwRevision)obj;
				// Ordering is an ordinal-culture string comparison of "model.code", not a numeric
				// one, so "M.10" sorts before "M.9". A null argument passes the cast and then
				// throws NullReferenceException on x.Evaluate().
				return Evaluate().CompareTo(x.Evaluate());
			}
			catch(InvalidCastException)
			{
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// Any exception from CompareTo, including a wrong type or null, is treated as "not equal".
		/// </summary>
		public override bool Equals(object obj)
		{
			try
			{
				return CompareTo(obj) == 0;
			}
			catch
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return Evaluate().GetHashCode();
		}

		public override string ToString()
		{
			// Includes the prefix only when one was parsed, so ToString round-trips the recognised
			// forms.
			if(prefix.Length != 0) return Punctuate(prefix, model, code);
			return Punctuate(model, code);
		}


		/// <summary>
		/// The prefix is left out on purpose, so equality, ordering and hashing ignore it. "F.M.1"
		/// and "P.M.1" compare equal and share a hash code.
		/// </summary>
		private string Evaluate()
		{
			return Punctuate(model, this.code);
		}


		/// <summary>
		/// Splits a revision string on '.', treating the first field as an optional prefix only
		/// when it is one of "F", "P" or "E". "P.E5270B.01" gives prefix "P", model "E5270B" and
		/// code "01". "E5270B.01" gives an empty prefix, model "E5270B" and code "01".
		/// </summary>
		private static void Parse(string rom, out string prefix, out string model, out string code)
		{
			string value = string.Empty;
			int pivot = Read(rom, 0, out value);
			if(Array.IndexOf(prefixes, value) < 0) {prefix = string.Empty; model = value;}
			else {prefix = value; pivot = Read(rom, pivot, out model);}
			// Code takes everything after the model field, dots included, so "F.M.1.2" yields code
			// "1.2". If no delimiter follows the model, pivot equals rom.Length and code is empty.
			code = rom.Substring(pivot);
		}

		private static int Read(string values, int pivot, out string value)
		{
			// Returns the field starting at pivot up to the next '.', plus the index just past
			// that delimiter. With no delimiter left it returns the rest of the string and
			// values.Length, so a following Substring(pivot) yields an empty string instead of
			// throwing.
			int i = values.IndexOf(delimiter, pivot);
			value = (i < 0) ? values.Substring(pivot) : values.Substring(pivot, i - pivot);
			return (i < 0) ? values.Length : i + 1;
		}

		/// <summary>
		/// Joins value with each non-empty element using '.', so empty fields never produce doubled
		/// or trailing dots. Punctuate("M", "") is "M", not "M.".
		/// </summary>
		private static string Punctuate(string value, params string[] values)
		{
			if(values == null || values.Length == 0) return value;
			for(int i = 0; i < values.Length; ++i) if(values[i].Length != 0) {value += delimiter; value += values[i];}
			return value;
		}


		private const char delimiter = '.';

		private string prefix;

		private string model;

		private string code;

		private static readonly string[] prefixes = new string[]{"F", "P", "E"};
	}

	public class MainFrameModelName
	{
		public const string AgE5260A = "E5260A";
		public const string AgE5262A = "E5262A";
		public const string AgE5263A = "E5263A";
		public const string LormeTix = "E5270B";


		public MainFrameModelName(string modelName)
		{
			if(modelName == null) throw new ArgumentNullException();
			// Surrounding whitespace is removed so a padded instrument reply still matches a known
			// name.
			this.modelName = modelName.Trim();
		}


		public override string ToString()
		{
			return modelName;
		}

		/// <summary>
		/// Matching is exact and case-sensitive against the four mainframe names.
		/// </summary>
		public bool Validate()
		{
			return Array.IndexOf(validModelNames, modelName) >= 0;
		}


		private static readonly string[] validModelNames;


		static MainFrameModelName()
		{
			validModelNames = new string[]{AgE5260A, AgE5262A, AgE5263A, LormeTix};
		}


		private string modelName;
	}

	//
	// The MCWSP specifies number of steps of sweep sources.
	// For the linear sweep, the GNDU can select the sweep start and stop values only. 
	// With this command, you can define measurement points between the start and the stop of the linear sweep in one sweep.
	//
	// Use this command before executing sweep sources.
	//
	// Attribute  -> step mode of sweep sources defined using the input parameters of WM/WNM/WT command
	// NumOfSteps -> 1 to 10001
	//
	[XmlRoot("McwsParams", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class McwsParams: AsciiCommand, ICommand
	{
		public class NumOfStepTraits
		{
			public const int MinValue = 1;
			public const int MaxValue = 10001;


			public const int DefaultValue = 1;
		}


		public McwsParams()
		{
			mode = SweepMode.LinearSingle;
			numOfStep = 1;
		}


		protected McwsParams(McwsParams x): base(x)
		{
			mode = x.mode;
			numOfStep = x.numOfStep;
		}


		[XmlIgnore]
		public SweepMode Mode{ get{ return mode; } set{ if(value == null) throw new ArgumentNullException(); this.mode = value; } }
		
		/// <summary>
		/// This integer form is what gets serialized, because Mode is XmlIgnore. The setter depends
		/// on SweepMode.Decode to map codes back.
		/// </summary>
		public int ModeCode{ get{ return mode.Code; } set{ this.mode = SweepMode.Decode(value); } }


		/// <summary>
		/// Out-of-range values are clamped to 1..10001 rather than rejected. 0 becomes 1 and 20000
		/// becomes 10001.
		/// </summary>
		public int NumOfStep{ get{ return this.numOfStep; } set{ this.numOfStep = ClipNumOfStep(value); } }


		public object Clone()
		{
			return new McwsParams(this);
		}


		/// <summary>
		/// Both the mnemonic and the composed text are empty, so this command emits nothing on its
		/// own.
		/// </summary>
		protected override string Mnemonic{ get{ return ""; } }


		protected override string Compose()
		{
			return "";
		}

		private static int ClipNumOfStep(int value)
		{
			return (Math.Max(NumOfStepTraits.MinValue, Math.Min(NumOfStepTraits.MaxValue, value)));
		}


		private SweepMode		mode;
		private int						numOfStep;
	}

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

	public class ModelNames
	{
		public const string HpSmu9A = "E5290A";
		public const string MpSmu9A = "E5291A";
		public const string HpSmu8A = "E5280A";
		public const string MpSmu8A = "E5281A";
		public const string HpSmu8B = "E5280B";
		public const string MpSmu8B = "E5281B";
		public const string HrSmu = "E5287A";
		public const string AsHrSmu = "E5287A/E5288A";
		public const string HrSmu6A = "E5286A";
		public const string Asu = "E5288A";
		public const string Gndu = "GNDU";
		public const string Null = "NONE";
	}

	//
	// The NUB? command returns the numbers of units that are installed.
	//
	[XmlRoot("NubQ", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class NubQ: AsciiCommand, ICommand
	{
		//
		// for Serialization
		//
		public NubQ()
		{
		}


		public NubQ(NubQ x): base(x)
		{
		}


		public object Clone()
		{
			return new NubQ(this);
		}


		protected override string Mnemonic{ get{ return "NUB?"; } }
	}

	//
	// Synchronizes the parser with the GPIB data.
	// When the *OPC? of query mnemonic is used the B1500 returns a "1" into the controller output queue, 
	// then proceeds to the next command.
	//
	[XmlRoot("OpcQ", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class OpcQ: OpcQ488_2, ICommand
	{
		//
		// for Serialization
		//
		public OpcQ()
		{
		}


		protected OpcQ(OpcQ x): base(x)
		{
		}


		public object Clone()
		{
			return new OpcQ(this);
		}
	}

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
			try
			{
				// Any integer other than 1 means not completed. A null response propagates as
				// ArgumentNullException. Other parse failures are wrapped in ArgumentException
				// with the raw text.
				completed = (Int32.Parse(response) == 1) ? true : false;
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

	//
	// Synchronize the parser with the commands for the known controller queue size.
	//
	[XmlRoot("Os", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Os: AsciiCommand, ICommand
	{

		public Os()
		{
		}


		protected Os(Os x): base(x)
		{
		}


		public object Clone()
		{
			return new Os(this);
		}


		protected override string Mnemonic{ get{ return "OS"; } }
	}

	//
	// Synchronize the parser with the commands for the unknown controller queue size.
	//
	[XmlRoot("Osx", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class Osx: AsciiCommand, ICommand
	{

		public Osx()
		{
		}


		protected Osx(Osx x): base(x)
		{
		}


		public object Clone()
		{
			return new Osx(this);
		}


		protected override string Mnemonic{ get{ return "OSX"; } }
	}
}
