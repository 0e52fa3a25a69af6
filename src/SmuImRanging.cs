/*
 * Base of every current-measurement ranging choice, holding one shared instance per choice: an
 * auto range plus limited-auto and fixed ranges from 1pA to 1A. The instances are split into three
 * sets, Set, SetExtend and SetHp, and Decode turns a numeric code back into an instance by
 * searching them in that order. Subclasses supply Name, Mode and Boundary; Clone returns the same
 * object, so cloning a choice yields that shared instance.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("SmuImRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class SmuImRanging : MbrIntegralAsciiCommandParameter, ISmuImRanging
    {
        /// <summary>
        /// Twenty-nine instances: one auto, fourteen limited-auto and fourteen fixed, each placed
        /// in exactly one of the three sets below.
        /// </summary>
        public static readonly SmuImRanging ImAuto = new SmuImAutoRanging();
        public static readonly SmuImRanging Im1pALimitedAuto = new SmuIm1pALimitedAutoRanging();
        public static readonly SmuImRanging Im10pALimitedAuto = new SmuIm10pALimitedAutoRanging();
        public static readonly SmuImRanging Im100pALimitedAuto = new SmuIm100pALimitedAutoRanging();
        public static readonly SmuImRanging Im1nALimitedAuto = new SmuIm1nALimitedAutoRanging();
        public static readonly SmuImRanging Im10nALimitedAuto = new SmuIm10nALimitedAutoRanging();
        public static readonly SmuImRanging Im100nALimitedAuto = new SmuIm100nALimitedAutoRanging();
        public static readonly SmuImRanging Im1uALimitedAuto = new SmuIm1uALimitedAutoRanging();
        public static readonly SmuImRanging Im10uALimitedAuto = new SmuIm10uALimitedAutoRanging();
        public static readonly SmuImRanging Im100uALimitedAuto = new SmuIm100uALimitedAutoRanging();
        public static readonly SmuImRanging Im1mALimitedAuto = new SmuIm1mALimitedAutoRanging();
        public static readonly SmuImRanging Im10mALimitedAuto = new SmuIm10mALimitedAutoRanging();
        public static readonly SmuImRanging Im100mALimitedAuto = new SmuIm100mALimitedAutoRanging();
        public static readonly SmuImRanging Im200mALimitedAuto = new SmuIm200mALimitedAutoRanging();
        public static readonly SmuImRanging Im1ALimitedAuto = new SmuIm1ALimitedAutoRanging();
        public static readonly SmuImRanging Im1pAFixed = new SmuIm1pAFixedRanging();
        public static readonly SmuImRanging Im10pAFixed = new SmuIm10pAFixedRanging();
        public static readonly SmuImRanging Im100pAFixed = new SmuIm100pAFixedRanging();
        public static readonly SmuImRanging Im1nAFixed = new SmuIm1nAFixedRanging();
        public static readonly SmuImRanging Im10nAFixed = new SmuIm10nAFixedRanging();
        public static readonly SmuImRanging Im100nAFixed = new SmuIm100nAFixedRanging();
        public static readonly SmuImRanging Im1uAFixed = new SmuIm1uAFixedRanging();
        public static readonly SmuImRanging Im10uAFixed = new SmuIm10uAFixedRanging();
        public static readonly SmuImRanging Im100uAFixed = new SmuIm100uAFixedRanging();
        public static readonly SmuImRanging Im1mAFixed = new SmuIm1mAFixedRanging();
        public static readonly SmuImRanging Im10mAFixed = new SmuIm10mAFixedRanging();
        public static readonly SmuImRanging Im100mAFixed = new SmuIm100mAFixedRanging();
        public static readonly SmuImRanging Im200mAFixed = new SmuIm200mAFixedRanging();
        public static readonly SmuImRanging Im1AFixed = new SmuIm1AFixedRanging();
        /// <summary>
        /// Static field initializers run in textual order, so these sets must stay below the
        /// instances they list; placed above them, they would capture null entries. Set holds the
        /// auto range and the 100nA to 100mA ranges of both kinds, 15 in all.
        /// </summary>
        public static readonly SmuImRangingSet Set = new SmuImRangingSet(ImAuto, Im100nALimitedAuto, Im1uALimitedAuto, Im10uALimitedAuto, Im100uALimitedAuto, Im1mALimitedAuto, Im10mALimitedAuto, Im100mALimitedAuto, Im100nAFixed, Im1uAFixed, Im10uAFixed, Im100uAFixed, Im1mAFixed, Im10mAFixed, Im100mAFixed);
        /// <summary>
        /// SetExtend holds 1pA to 10nA and 200mA of both kinds, 12 entries; SetHp holds only the
        /// two 1A ranges.
        /// </summary>
        public static readonly SmuImRangingSet SetExtend = new SmuImRangingSet(Im1pALimitedAuto, Im10pALimitedAuto, Im100pALimitedAuto, Im1nALimitedAuto, Im10nALimitedAuto, Im200mALimitedAuto, Im1pAFixed, Im10pAFixed, Im100pAFixed, Im1nAFixed, Im10nAFixed, Im200mAFixed);
        public static readonly SmuImRangingSet SetHp = new SmuImRangingSet(Im1ALimitedAuto, Im1AFixed);

        /// <summary>
        /// Returns the first instance whose Code equals code, checking Set, then SetExtend, then
        /// SetHp, so if two instances share a code the one in the earlier set wins. A code with no
        /// match throws ArgumentException with no message or parameter name.
        /// </summary>
        public static SmuImRanging Decode(int code)
        {
            foreach (SmuImRanging p in Set)
            {
                if (p.Code == code)
                {
                    return p;
                }
            }

            foreach (SmuImRanging p in SetExtend)
            {
                if (p.Code == code)
                {
                    return p;
                }
            }

            foreach (SmuImRanging p in SetHp)
            {
                if (p.Code == code)
                {
                    return p;
                }
            }

            throw new ArgumentException();
        }

        public abstract string Name
        {
            get;
        }

        /// <summary>
        /// Mode and Boundary are not written to or read from XML by XmlSerializer.
        /// </summary>
        [XmlIgnore]
        public abstract IDescriptor Mode
        {
            get;
        }

        [XmlIgnore]
        public abstract IDescriptor Boundary
        {
            get;
        }

        /// <summary>
        /// Every range reports an empty Description and a null Tag.
        /// </summary>
        public string Description
        {
            get { return String.Empty; }
        }
        public string Tag
        {
            get { return null; }
        }

        /// <summary>
        /// Returns this instance rather than a copy, so the clone and the original are the same
        /// reference.
        /// </summary>
        public object Clone()
        {
            return this;
        }

        /// <summary>
        /// Prints the Name, for example AUTO for the auto range.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
