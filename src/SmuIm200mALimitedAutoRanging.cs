/*
 * Represents the 200 mA limited-auto current range by fixing a display name, the I200mA boundary
 * and the integer Value for SmuImLimitedAutoRanging.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm200mALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "200mA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I200mA;
			}
		}

		/// <summary>
		/// 20 is the negation of SmuIm200mAFixedRanging's -20, keeping the sign pairing used by
		/// every limited-auto class.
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
