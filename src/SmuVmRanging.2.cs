namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

    /// <summary>
    /// Fixed 100 V measurement ranging, the counterpart of the 200 V entry below. It carries its
    /// own boundary so Resolve can match it by mode and boundary.
    /// </summary>
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm100VFixedRanging : SmuVmFixedRanging
    {
        public override string Name
        {
            get
            {
                return "100V FXD";
            }
        }

        [XmlIgnore]
        public override IDescriptor Boundary
        {
            get
            {
                return SmuRanging.VBoundary.V100V;
            }
        }

        /// <summary>
        /// Fixed ranging codes are negative. The 100 V and 200 V fixed codes are -14 and -15, the
        /// negatives of the 100 V and 200 V limited auto source codes, 14 and 15.
        /// </summary>
        protected override int Value
        {
            get
            {
                return -14;
            }
        }
    }


    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class SmuVm200VFixedRanging : SmuVmFixedRanging
    {
        public override string Name
        {
            get
            {
                return "200V FXD";
            }
        }

        [XmlIgnore]
        public override IDescriptor Boundary
        {
            get
            {
                return SmuRanging.VBoundary.V200V;
            }
        }

        protected override int Value
        {
            get
            {
                return -15;
            }
        }
    }


    /// <summary>
    /// An ordered set of measurement rangings. Resolve depends on this order when several entries
    /// share a mode.
    /// </summary>
    public class SmuVmRangingSet : MbrDescriptorSet, ISmuVmRangingSet
    {
        public SmuVmRangingSet(params SmuVmRanging[] rangings) : base(rangings)
        {
        }


        ISmuVmRanging ISmuVmRangingSet.this[int index]
        {
            get
            {
                return this[index];
            }
        }

        public new SmuVmRanging this[int index]
        {
            get
            {
                return (SmuVmRanging)base[index];
            }
        }

        /// <summary>
        /// The scan runs from the last index to the first, so when no boundary matches, the entry
        /// nearest index 0 with the requested mode is the one returned. If no entry has the mode,
        /// including when the set is empty, the result falls back to VmAuto.
        /// </summary>
        public SmuVmRanging Resolve(IDescriptor mode, IDescriptor boundary)
        {
            SmuVmRanging initial = null;

            for (int i = Count; --i >= 0;)
            {
                SmuVmRanging ranging = this[i];
                if (ranging.Mode.Equals(mode))
                {
                    initial = ranging;
                    // An exact mode and boundary match returns at once and skips the remaining
                    // lower indices.
                    if (ranging.Boundary.Equals(boundary))
                    {
                        return ranging;
                    }
                }
            }
            if (null != initial)
            {
                return initial;
            }
            return SmuVmRanging.VmAuto;
        }
    }
}
