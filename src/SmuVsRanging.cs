/*
 * Defines the selectable voltage ranging choices as shared singleton objects, each with a display
 * Name and a protected integer Value. A static constructor creates every instance and splits them
 * into two SmuVsRangingSet collections: Set with five entries and SetExtend with three. Decode
 * maps an integer Code back to an instance by searching Set and then SetExtend. ToString returns
 * Name, and Clone hands back the same object, so every copy is the shared instance itself.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System;
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class SmuVsRanging : MbrIntegralAsciiCommandParameter, ISmuVsRanging
    {
        /// <summary>
        /// These readonly fields are assigned only in the static constructor, which runs before any
        /// of them is first read.
        /// </summary>
        public static readonly SmuVsRanging VsAuto;
        public static readonly SmuVsRanging Vs500mVLimitedAuto;
        public static readonly SmuVsRanging Vs5VLimitedAuto;
        public static readonly SmuVsRanging Vs2VLimitedAuto;
        public static readonly SmuVsRanging Vs20VLimitedAuto;
        public static readonly SmuVsRanging Vs40VLimitedAuto;
        public static readonly SmuVsRanging Vs100VLimitedAuto;
        public static readonly SmuVsRanging Vs200VLimitedAuto;
        public static readonly SmuVsRangingSet Set;
        public static readonly SmuVsRangingSet SetExtend;


        /// <summary>
        /// VsAuto is placed first in primary, followed by the 2 V, 20 V, 40 V and 100 V limited
        /// rangings.
        /// </summary>
        static SmuVsRanging()
        {
            SmuVsRanging[] primary = new SmuVsRanging[5];
            primary[0] = SmuVsRanging.VsAuto = new SmuVsAutoRanging();
            primary[1] = SmuVsRanging.Vs2VLimitedAuto = new SmuVs2VLimitedAutoRanging();
            primary[2] = SmuVsRanging.Vs20VLimitedAuto = new SmuVs20VLimitedAutoRanging();
            primary[3] = SmuVsRanging.Vs40VLimitedAuto = new SmuVs40VLimitedAutoRanging();
            primary[4] = SmuVsRanging.Vs100VLimitedAuto = new SmuVs100VLimitedAutoRanging();
            SmuVsRanging.Set = new SmuVsRangingSet(primary);

            // The 500 mV, 5 V and 200 V limited rangings are kept apart in SetExtend, so code that
            // lists only Set never offers them, while Decode still accepts their codes.
            SmuVsRanging[] extended = new SmuVsRanging[3];
            extended[0] = SmuVsRanging.Vs500mVLimitedAuto = new SmuVs500mVLimitedAutoRanging();
            extended[1] = SmuVsRanging.Vs5VLimitedAuto = new SmuVs5VLimitedAutoRanging();
            extended[2] = SmuVsRanging.Vs200VLimitedAuto = new SmuVs200VLimitedAutoRanging();
            SmuVsRanging.SetExtend = new SmuVsRangingSet(extended);
        }

        /// <summary>
        /// A linear search over both sets. A code present in both resolves to the Set entry,
        /// because Set is scanned first. Decode(Vs200VLimitedAuto.Code) reaches the second loop
        /// only when no Set entry shares that Code.
        /// </summary>
        public static SmuVsRanging Decode(int code)
        {
            foreach (SmuVsRanging range in SmuVsRanging.Set)
            {
                if (code == range.Code) return range;
            }
            foreach (SmuVsRanging range in SmuVsRanging.SetExtend)
            {
                if (code == range.Code) return range;
            }
            // An unknown code raises an ArgumentException that carries no message.
            throw new ArgumentException();
        }

        /// <summary>
        /// Protected, so instances come only from the subclasses below.
        /// </summary>
        protected SmuVsRanging() { }

        public abstract string Name { get; }

        /// <summary>
        /// Always empty; use Name for display text.
        /// </summary>
        public string Description
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Always null for every ranging.
        /// </summary>
        public string Tag
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns this rather than a copy, so a clone is reference-equal to the original and to
        /// the static field it came from.
        /// </summary>
        public object Clone()
        {
            return this;
        }

        /// <summary>
        /// Display text comes from Name, for example "20V LTD" for Vs20VLimitedAuto.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// The subclasses below differ only in Name and Value. Each has an implicit public
    /// parameterless constructor, which XmlSerializer needs to create it.
    /// </summary>
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVsAutoRanging : SmuVsRanging
    {
        public override string Name
        {
            get
            {
                return "AUTO";
            }
        }

        protected override int Value
        {
            get
            {
                return 0;
            }
        }
    }

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVs500mVLimitedAutoRanging : SmuVsRanging
    {
        public override string Name
        {
            get
            {
                return "500mV LTD";
            }
        }

        protected override int Value
        {
            get
            {
                return 5;
            }
        }
    }

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVs2VLimitedAutoRanging : SmuVsRanging
    {
        public override string Name
        {
            get
            {
                return "2V LTD";
            }
        }

        protected override int Value
        {
            get
            {
                return 0xB;
            }
        }
    }

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVs5VLimitedAutoRanging : SmuVsRanging
    {
        public override string Name
        {
            get
            {
                return "5V LTD";
            }
        }

        protected override int Value
        {
            get
            {
                return 50;
            }
        }
    }

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVs20VLimitedAutoRanging : SmuVsRanging
    {
        public override string Name
        {
            get
            {
                return "20V LTD";
            }
        }

        protected override int Value
        {
            get
            {
                return 12;
            }
        }
    }

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVs40VLimitedAutoRanging : SmuVsRanging
    {
        public override string Name
        {
            get
            {
                return "40V LTD";
            }
        }

        protected override int Value
        {
            get
            {
                return 13;
            }
        }
    }

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVs100VLimitedAutoRanging : SmuVsRanging
    {
        public override string Name
        {
            get
            {
                return "100V LTD";
            }
        }

        protected override int Value
        {
            get
            {
                return 14;
            }
        }
    }

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVs200VLimitedAutoRanging : SmuVsRanging
    {
        public override string Name
        {
            get
            {
                return "200V LTD";
            }
        }

        protected override int Value
        {
            get
            {
                return 15;
            }
        }
    }


    /// <summary>
    /// Typed collection of rangings. The constructor accepts only SmuVsRanging, so the cast in the
    /// indexer holds for entries passed to it.
    /// </summary>
    public class SmuVsRangingSet : MbrDescriptorSet, ISmuVsRangingSet
    {
        public SmuVsRangingSet(params SmuVsRanging[] rangings) : base(rangings)
        {
        }


        /// <summary>
        /// This explicit interface indexer forwards to the typed indexer, so both views return the
        /// same object.
        /// </summary>
        ISmuVsRanging ISmuVsRangingSet.this[int index]
        {
            get
            {
                return this[index];
            }
        }

        public new SmuVsRanging this[int index]
        {
            get
            {
                return (SmuVsRanging)base[index];
            }
        }
    }
}
