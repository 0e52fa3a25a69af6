/*
 * Turns UNT? reply strings into model and revision pairs. Parse takes one string per entry, splits
 * each at FieldSeparator and builds one UntQR from the pieces; the constructor checks the field
 * count, trims both values and rewrites one specific model name.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    #region UNT? response

    public class UntQR : Generic.Intrinsics.AsciiQueryResponse
    {
        #region constants

        public const char UnitSeparator = ';';
        public const char FieldSeparator = ',';
        public enum Fields
        {
            Model,
            Revision
        }
        #endregion

        #region fields

        private readonly string model;
        private readonly string revision;
        #endregion

        #region properties

        public string Model
        {
            get { return model; }
        }
        public string Revision
        {
            get { return revision; }
        }
        #endregion

        #region construction

        public static UntQR[] Parse(params string[] response)
        {
            // A null array or any null element throws ArgumentNullException, discarding entries
            // already parsed.
            if (response == null) throw new ArgumentNullException();
            UntQR[] retval = new UntQR[response.Length];
            for (int i = 0; i < retval.Length; i++)
            {
                if (response[i] == null) throw new ArgumentNullException();
                retval[i] = new UntQR(response[i].Split(FieldSeparator));
            }
            return retval;
        }

        private UntQR(string[] response)
            : base()
        {
            if (response == null) throw new ArgumentNullException();
            // Needs at least as many fields as Fields has members, two: "X" alone throws
            // ArgumentException, while "X,2,extra" gives Model "X" and Revision "2" and ignores
            // the rest.
            if (response.Length < Enum.GetValues(typeof(Fields)).Length) throw new ArgumentException();
            this.model    = response[(int)Fields.Model   ] == null ? string.Empty : response[(int)Fields.Model   ].Trim();
            this.revision = response[(int)Fields.Revision] == null ? string.Empty : response[(int)Fields.Revision].Trim();
            // Exact, case-sensitive match on the trimmed model; a match is reported with the other
            // model string and a slash in front.
            if (this.model.Equals("E5288A"))
            {
                this.model = "E5287A/" + this.model;
            }
        }
        #endregion
    }
    #endregion
}
