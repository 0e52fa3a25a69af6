/*
 * Represents the 100 pA limited-auto current range with a display name, the I100pA boundary
 * descriptor and the integer Value the base class declares.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm100pALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "100pA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I100pA;
			}
		}

		/// <summary>
		/// 10 mirrors SmuIm100pAFixedRanging's -10; the limited-auto codes rise by one per decade
		/// from 8 at 1 pA.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 10;
			}
		}
	}
}
