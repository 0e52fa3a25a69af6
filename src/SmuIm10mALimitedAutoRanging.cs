/*
 * Represents the 10 mA limited-auto current range through a fixed display name, the I10mA boundary
 * descriptor and the integer Value for the base class.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm10mALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "10mA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I10mA;
			}
		}

		/// <summary>
		/// 18 is the negation of SmuIm10mAFixedRanging's -18, and it is one step above the 1 mA
		/// class's 17.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 18;
			}
		}
	}
}
