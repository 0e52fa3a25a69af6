/*
 * Holds an indexed set of SmuVmRanging entries and picks one for a given mode and boundary. If no
 * entry matches both, it falls back to an entry with the right mode alone, and then to
 * SmuVmRanging.VmAuto.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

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
        /// Scans from the last index down. A match on both mode and boundary returns at once, while
        /// initial is overwritten at each mode match and so ends as the lowest-index one. Example:
        /// with entries [A(m,b1), B(m,b2)], a call with (m,b3) sets initial to B, then A, and
        /// returns A; a call with (m,b2) returns B.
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
