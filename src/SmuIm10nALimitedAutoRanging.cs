/*
 * Represents the 10 nA limited-auto current range with a display name, the I10nA boundary and the
 * integer Value declared by SmuImLimitedAutoRanging.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm10nALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "10nA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I10nA;
			}
		}

		/// <summary>
		/// 12 mirrors SmuIm10nAFixedRanging's -12, and it lies between the 1 nA class's 11 and the
		/// 100 nA class's 13.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 12;
			}
		}
	}
}
