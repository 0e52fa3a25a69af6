/*
 * Represents the 100 uA limited-auto current range: a display name, the I100uA boundary and the
 * integer Value that SmuImLimitedAutoRanging declares.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class SmuIm100uALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		public override string Name
		{
			get
			{
				return "100uA LTD";
			}
		}

		[XmlIgnore]
		public override IDescriptor Boundary
		{
			get
			{
				return SmuRanging.IBoundary.I100uA;
			}
		}

		/// <summary>
		/// 16 is the positive counterpart of SmuIm100uAFixedRanging's -16, and it sits between 1
		/// mA's 17 and 10 uA's 15.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 16;
			}
		}
	}
}
