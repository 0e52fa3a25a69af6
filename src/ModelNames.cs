/*
 * Holds string constants for module model names, including the slash-joined AsHrSmu pair and the
 * Gndu and Null entries that are not model numbers.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	public class ModelNames
	{
		public const string HpSmu9A = "E5290A";
		public const string MpSmu9A = "E5291A";
		public const string HpSmu8A = "E5280A";
		public const string MpSmu8A = "E5281A";
		public const string HpSmu8B = "E5280B";
		public const string MpSmu8B = "E5281B";
		public const string HrSmu = "E5287A";
		public const string AsHrSmu = "E5287A/E5288A";
		public const string HrSmu6A = "E5286A";
		public const string Asu = "E5288A";
		public const string Gndu = "GNDU";
		public const string Null = "NONE";
	}
}
