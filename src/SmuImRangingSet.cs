/*
 * Wraps an indexed list of SmuImRanging entries, types the base indexer and picks an entry by mode
 * and boundary, falling back to the auto range.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	public class SmuImRangingSet : MbrDescriptorSet, ISmuImRangingSet
	{
		public SmuImRangingSet(params SmuImRanging[] rangings)
			: base(rangings)
		{ }

		ISmuImRanging ISmuImRangingSet.this[int index]
		{
			get{ return this[index]; }
		}

		public new SmuImRanging this[int index]
		{
			// The cast holds for every element passed through the constructor, because that
			// constructor accepts only SmuImRanging items.
			get{ return (SmuImRanging)base[index]; }
		}

		public SmuImRanging Resolve(IDescriptor mode, IDescriptor boundary)
		{
			SmuImRanging result = null;
			// Walks the list backward, so an exact match returns the highest-index hit, while a
			// mode-only match ends at the lowest index; for example, Fixed with I1A over
			// SmuImFixedRanging.Set yields the 100 nA entry, and an empty set yields ImAuto.
			for(int idx=Count;idx>0;)
				if(this[--idx].Mode.Equals(mode))
				{
					result = this[idx];
					if(this[idx].Boundary.Equals(boundary))
						return this[idx];
				}
			return result ?? SmuImRanging.ImAuto;
		}
	}
}
