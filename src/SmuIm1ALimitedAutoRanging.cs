/*
 * Represents the 1 A limited-auto current range with a display name, the I1A boundary descriptor
 * and the integer Value declared by the base class.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1ALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "1A LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1A;
			}
		}

		/// <summary>
		/// 20 is the negation of SmuIm1AFixedRanging's -20, following the same sign pairing as the
		/// other limited-auto classes.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 20;
			}
		}
	}
}
