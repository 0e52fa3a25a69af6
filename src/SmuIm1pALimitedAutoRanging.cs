/*
 * Represents the 1 pA limited-auto current range with a display name, the I1pA boundary and the
 * integer Value declared by SmuImLimitedAutoRanging.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1pALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "1pA LIMITED AUTO";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1pA;
			}
		}

		/// <summary>
		/// 8 is the lowest limited-auto code here, and it mirrors SmuIm1pAFixedRanging's -8.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 8;
			}
		}
	}
}
