/*
 * Wraps a main-frame model string, trimmed on construction, and checks it against the four model
 * constants, which the static constructor gathers once into a shared array.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	public class MainFrameModelName
	{
		public const string AgE5260A = "E5260A";
		public const string AgE5262A = "E5262A";
		public const string AgE5263A = "E5263A";
		public const string LormeTix = "E5270B";


		public MainFrameModelName(string modelName)
		{
			if(modelName == null) throw new ArgumentNullException();
			this.modelName = modelName.Trim();
		}


		public override string ToString()
		{
			return modelName;
		}

		public bool Validate()
		{
			// Array.IndexOf uses string equality, so the match is exact and case-sensitive; only
			// surrounding whitespace is forgiven.
			return Array.IndexOf(validModelNames, modelName) >= 0;
		}


		private static readonly string[] validModelNames;


		static MainFrameModelName()
		{
			validModelNames = new string[]{AgE5260A, AgE5262A, AgE5263A, LormeTix};
		}


		private string modelName;
	}
}
