/*
 * Parses a dot-separated firmware revision string into an optional prefix, a model and a code, and
 * orders revisions by model and code. The constructor runs Parse once, and the three fields are
 * not changed afterward. Comparison, equality and hashing all use Evaluate, which leaves out the
 * prefix, so revisions that differ only in prefix count as equal.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	public class MainFrameFwRevision: IComparable
	{
		public MainFrameFwRevision(string rom)
		{
			if(rom == null) throw new ArgumentNullException();
			Parse(rom, out prefix, out model, out code);
		}


		public string Prefix{ get{ return prefix; } }

		public string Model{ get{ return model; } }

		public string Code{ get{ return code; } }


		public int CompareTo(object obj)
		{
			try
			{
				MainFrameFwRevision x = (MainFrameFwRevision)obj;
				// Ordering is a culture-sensitive string comparison of "model.code", not a numeric
				// one, so "M.10" sorts before "M.9". A null argument passes the cast and then
				// throws NullReferenceException on x.Evaluate().
				return Evaluate().CompareTo(x.Evaluate());
			}
			catch(InvalidCastException)
			{
				throw new ArgumentException();
			}
		}

		public override bool Equals(object obj)
		{
			try
			{
				// Any exception, such as from a null or from another type, makes the result false
				// rather than propagating.
				return CompareTo(obj) == 0;
			}
			catch
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return Evaluate().GetHashCode();
		}

		public override string ToString()
		{
			if(prefix.Length != 0) return Punctuate(prefix, model, code);
			return Punctuate(model, code);
		}


		private string Evaluate()
		{
			return Punctuate(model, this.code);
		}


		private static void Parse(string rom, out string prefix, out string model, out string code)
		{
			string value;
			int pivot = Read(rom, 0, out value);
			// A first field of F, P or E is a prefix, and the next field is the model:
			// "E.A01.1234" gives prefix E, model A01 and code 1234.
			if(Array.IndexOf(prefixes, value) < 0) {prefix = string.Empty; model = value;}
			else {prefix = value; pivot = Read(rom, pivot, out model);}
			// The code is everything after that, dots included, and is empty when nothing follows:
			// "A01.12.5" gives code "12.5".
			code = rom.Substring(pivot);
		}

		private static int Read(string values, int pivot, out string value)
		{
			int i = values.IndexOf(delimiter, pivot);
			value = (i < 0) ? values.Substring(pivot) : values.Substring(pivot, i - pivot);
			return (i < 0) ? values.Length : i + 1;
		}

		private static string Punctuate(string value, params string[] values)
		{
			if(values == null || values.Length == 0) return value;
			// Empty parts are skipped along with their delimiter, so a model with an empty code
			// prints without a trailing dot.
			for(int i = 0; i < values.Length; ++i) if(values[i].Length != 0) {value += delimiter; value += values[i];}
			return value;
		}


		private const char delimiter = '.';

		private string prefix;

		private string model;

		private string code;

		private static readonly string[] prefixes = new string[]{"F", "P", "E"};
	}
}
