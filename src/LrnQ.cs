/*
 * Models a learn query whose text carries a query type; OutputSwitchState, with value 0, is the
 * only choice and the default.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	//
	// The LRN? command returns the low level measurement unit state inside the SMU/SPGU.
	//
	[XmlRoot("LrnQ", Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class LrnQ: LrnQ488_2, ICommand
	{
		public enum QueryTypes
		{
			OutputSwitchState,
		}


		private QueryTypes queryType;


		public LrnQ()
		{
			queryType = QueryTypes.OutputSwitchState;
		}


		protected LrnQ(LrnQ x): base(x)
		{
			queryType = x.queryType;
		}

		public QueryTypes QueryType{ get{ return this.queryType; } set{ this.queryType = value; } }

		public object Clone()
		{
			return new LrnQ(this);
		}

		/// <summary>
		/// Gives the mnemonic, a space, then the text of a parameter built from the query type's
		/// integer, so the enum's order sets that integer.
		/// </summary>
		protected override string Compose()
		{
			return base.Assemble(" ", new VolatileCommandParameter((int)this.queryType));
		}
	}
}
