/*
 * Represents the 1 uA limited-auto current range: a display name, the I1uA boundary descriptor and
 * the integer Value that the base class requires.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm1uALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "1uA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I1uA;
			}
		}

		/// <summary>
		/// 14 mirrors SmuIm1uAFixedRanging's -14, and it lies between the 100 nA class's 13 and the
		/// 10 uA class's 15.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 14;
			}
		}
	}
}
