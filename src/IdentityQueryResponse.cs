using System;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// Mediates a query response of the IDN query.
    /// </summary>
	public class IdentityQueryResponse : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiQueryResponse
    {
        /// <summary>
        /// Separates response fields.
        /// </summary>
		public const char FieldSeparator = ',';

		/// <summary> Enum for the indices of the items in a response to the query.</summary>
		public enum Fields
        {
            /// <summary> Manufacturer's.</summary>
            Vender = 0,

            /// <summary>The model number.</summary>
            Model = 1,

            /// <summary>Not used</summary>
            Reserved1 = 2,

            /// <summary>Version number of the firmware.</summary>
            Rom = 3
        }

        /// <summary>
        /// The empty instance.
        /// </summary>
        public static readonly IdentityQueryResponse Empty;
        private readonly String vender;
        private readonly String model;
        private readonly String rom;

		static IdentityQueryResponse()
        {
            // Empty is built through the normal parser, so it must satisfy the same field-count
            // check.
            Empty = new IdentityQueryResponse(InventEmptyResponse());
        }

        /// <summary>
        /// A static factory method to make an instance of this class from
        /// a query response Strings.
        /// </summary>
        /// <param name="response">a query response Strings</param>
        /// <returns>a corresponding IDN QR instance</returns>
        public static IdentityQueryResponse Parse(string[] response)
        {
            return new IdentityQueryResponse(response);
        }

        private IdentityQueryResponse(string[] response)
        {
            if (response == null) throw new ArgumentNullException();
            // The reply must have exactly as many fields as Fields has members, four, or it is
            // rejected.
            if (response.Length != Enum.GetValues(typeof(Fields)).Length)
            {
                throw new ArgumentException(DescribeUnexpectation(
                    new IdentityQuery(), FieldSeparator, response));
            }
            // A null field becomes an empty string and others are trimmed, so the properties are
            // never null.
            this.vender = response[(int)Fields.Vender] == null
                ? String.Empty : response[(int)Fields.Vender].Trim();
            this.model = response[(int)Fields.Model] == null
                ? String.Empty : response[(int)Fields.Model].Trim();

            // Reserved1 at index 2 is counted but never stored.
            this.rom = response[(int)Fields.Rom] == null
                ? String.Empty : response[(int)Fields.Rom].Trim();
        }

        /// <summary>
        /// The 'vender' field is the manufacturer's name extracted from the 
        /// query response.
        /// </summary>
        public String Vender
        {
            get { return this.vender; }
        }

        /// <summary>
        /// The 'model' field is the model number extracted from the query response.
        /// </summary>
        public String Model
        {
            get { return this.model; }
        }

        /// <summary>
        /// The 'rom' field is the firmware version extracted from the 
        /// query response.
        /// </summary>
        public String Rom
        {
            get { return this.rom; }
        }

        private static String[] InventEmptyResponse()
        {
            // The array length follows the Fields enum, so adding a member changes both this and
            // the parse check.
            String[] empty = new String[Enum.GetValues(typeof(Fields)).Length];
            for (int i = 0; i < empty.Length; i++) empty[i] = String.Empty;
            return empty;
        }
    }
}
