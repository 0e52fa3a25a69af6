/*
 * Represents the 10 pA limited-auto current range: a display name, the I10pA boundary descriptor
 * and the integer Value that the base class requires.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm10pALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "10pA LIMITED AUTO";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I10pA;
			}
		}

		/// <summary>
		/// 9 is the negation of SmuIm10pAFixedRanging's -9, one step above the 1 pA class's 8.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 9;
			}
		}
	}
}
