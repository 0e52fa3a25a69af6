/*
 * Represents the 100 mA limited-auto current range: a display name, the I100mA boundary descriptor
 * and the integer Value that SmuImLimitedAutoRanging requires.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm100mALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "100mA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I100mA;
			}
		}

		/// <summary>
		/// 19 is the negation of SmuIm100mAFixedRanging's -19, and each limited-auto class mirrors
		/// its fixed twin this way.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 19;
			}
		}
	}
}
