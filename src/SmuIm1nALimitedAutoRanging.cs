/*
 * Represents the 1 nA limited-auto current range through a display name, the I1nA boundary
 * descriptor and the integer Value for the base class.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1nALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "1nA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1nA;
			}
		}

		/// <summary>
		/// 11 is the negation of SmuIm1nAFixedRanging's -11, and it lies between the 100 pA class's
		/// 10 and the 10 nA class's 12.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 11;
			}
		}
	}
}
