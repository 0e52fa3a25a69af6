/*
 * Base for the limited-auto ranges of current measurement: it fixes Mode to LimitedAuto and keeps
 * its own three lists of those ranges, which hide the base class lists of the same names. Resolve
 * maps a boundary descriptor to a ranging object by searching Set, SetExtend and SetHp in that
 * order and returning the first whose Boundary equals it.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("SmuImLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class SmuImLimitedAutoRanging : SmuImRanging
    {
        /// <summary>
        /// These instances are built separately from the SmuImRanging static fields, so Resolve
        /// never returns those same references.
        /// </summary>
        public static new readonly SmuImRangingSet Set = new SmuImRangingSet(
            new SmuIm100nALimitedAutoRanging(), new SmuIm1uALimitedAutoRanging(), new SmuIm10uALimitedAutoRanging(), new SmuIm100uALimitedAutoRanging(), new SmuIm1mALimitedAutoRanging(), new SmuIm10mALimitedAutoRanging(), new SmuIm100mALimitedAutoRanging());

        public static new readonly SmuImRangingSet SetExtend = new SmuImRangingSet(
            new SmuIm1pALimitedAutoRanging(), new SmuIm10pALimitedAutoRanging(), new SmuIm100pALimitedAutoRanging(), new SmuIm1nALimitedAutoRanging(), new SmuIm10nALimitedAutoRanging(), new SmuIm200mALimitedAutoRanging());

        public static new readonly SmuImRangingSet SetHp = new SmuImRangingSet(
            new SmuIm1ALimitedAutoRanging());

        public static SmuImRanging Resolve(IDescriptor boundary)
        {
            for (int i = 0; i < Set.Count; i++)
            {
                if (Set[i].Boundary.Equals(boundary))
                {
                    return Set[i];
                }
            }

            for (int i = 0; i < SetExtend.Count; i++)
            {
                if (SetExtend[i].Boundary.Equals(boundary))
                {
                    return SetExtend[i];
                }
            }

            for (int i = 0; i < SetHp.Count; i++)
            {
                if (SetHp[i].Boundary.Equals(boundary))
                {
                    return SetHp[i];
                }
            }

            // An unmatched boundary does not throw: each such call gets a new 100nA limited-auto
            // object.
            return new SmuIm100nALimitedAutoRanging();
        }

        [XmlIgnore]
        public override IDescriptor Mode
        {
            get { return SmuRanging.Mode.LimitedAuto; }
        }
    }
}
