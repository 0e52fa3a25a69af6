/*
 * Represents the 100 nA limited-auto current range by fixing its display name, its I100nA boundary
 * and its integer Value for SmuImLimitedAutoRanging.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm100nALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "100nA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I100nA;
			}
		}

		/// <summary>
		/// 13 is the negation of SmuIm100nAFixedRanging's -13, so the two classes for one boundary
		/// differ only in sign.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 13;
			}
		}
	}
}
