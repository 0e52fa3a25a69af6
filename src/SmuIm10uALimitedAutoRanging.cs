/*
 * Represents the 10 uA limited-auto current range by supplying a display name, the I10uA boundary
 * and the integer Value for SmuImLimitedAutoRanging.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm10uALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "10uA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I10uA;
			}
		}

		/// <summary>
		/// 15 mirrors SmuIm10uAFixedRanging's -15, and it lies between the 1 uA class's 14 and the
		/// 100 uA class's 16.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 15;
			}
		}
	}
}
