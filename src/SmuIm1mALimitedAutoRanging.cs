/*
 * Represents the 1 mA limited-auto current range: a display name, the I1mA boundary and the
 * integer Value that SmuImLimitedAutoRanging requires.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1mALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "1mA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1mA;
			}
		}

		/// <summary>
		/// 17 mirrors SmuIm1mAFixedRanging's -17, and it lies between the 100 uA class's 16 and the
		/// 10 mA class's 18.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 17;
			}
		}
	}
}
