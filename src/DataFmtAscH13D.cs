/*
 * Reads one fixed-width ASCII measurement record and keeps a list of them. DataFmtAscH13D wraps
 * the record string and slices it by position: status at 0, channel letter at 1, data type at 2,
 * and a 13-character number from 3. The nested classes hold the letters those fields may contain,
 * and DataFmtAscH13DCollection is a typed list over CollectionBase.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

    [XmlRoot("DataFmtAscH13D", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public struct DataFmtAscH13D {

        public class SmuStatus {
            public const string Normal = "N";
            public const string AdcOverflowed = "V";
            public const string Oscillated = "X";
            public const string OtherComplied = "T";
            public const string ThisComplied = "C";
            public const string SearchFailed = "G";
            public const string SearchStopped = "S";
        }

        public class DataType {
            public const string SmuV = "V";
            public const string SmuI = "I";
            public const string TimeStamp = "T";
        }

        public class MeasureStatus {
            public const string NotMeasured = "W";
            public const string Measured = "E";
        }

        public class ChannelCode {
            public const string Channel1 = "A";
            public const string Channel2 = "B";
            public const string Channel3 = "C";
            public const string Channel4 = "D";
            public const string Channel5 = "E";
            public const string Channel6 = "F";
            public const string Channel7 = "G";
            public const string Channel8 = "H";
        }

        /// <summary>
        /// The record length in characters; the accessors read only the first 16 of them.
        /// </summary>
        public const int ByteLength = 17;

        private string data;

        public static DataFmtAscH13D Empty {
            // Holds an empty string, so every field accessor on it throws
            // ArgumentOutOfRangeException from Substring.
            get { return new DataFmtAscH13D(""); }
        }

        #region constructor
        public DataFmtAscH13D(string data) {
            this.data = data;
        }
        #endregion

        public string Data {
            get { return data; }
            set { data = value; }

        }
        public string A_Status {
            get { return data.Substring(0, 1); }
        }

        public string B_Channel {
            get { return data.Substring(1, 1); }
        }

        public string C_DataType {
            get { return data.Substring(2, 1); }
        }

        /// <summary>
        /// Parses with the invariant culture, so the decimal point is always a period; for
        /// "NAV+1.234500E+00" the fields are N, A, V and 1.2345.
        /// </summary>
        public double D_Data {
            get { return
                double.Parse(data.Substring(3, 13), System.Globalization.CultureInfo.InvariantCulture); }
        }
    }

    public class DataFmtAscH13DCollection : System.Collections.CollectionBase {

        #region contructor
        public DataFmtAscH13DCollection() {
        }
        #endregion

        /// <summary>
        /// The setter writes InnerList directly, skipping the CollectionBase hooks that Add, Insert
        /// and Remove trigger through List.
        /// </summary>
        public DataFmtAscH13D this[int index] {
            get { return ((DataFmtAscH13D)InnerList[index]); }
            set { InnerList[index] = value; }
        }

        public int Add(DataFmtAscH13D value) {
            return (List.Add(value));
        }

        public void Insert(int index, DataFmtAscH13D value) {
            List.Insert(index, value);
        }

        /// <summary>
        /// Records are stored as boxed structs, so Remove and Contains match by field equality,
        /// which here means the record text.
        /// </summary>
        public void Remove(DataFmtAscH13D value) {
            List.Remove(value);
        }

        public bool Contains(DataFmtAscH13D value) {
            return (List.Contains(value));
        }

        public DataFmtAscH13D[] ToArray() {
            return (DataFmtAscH13D[])InnerList.ToArray(typeof(DataFmtAscH13D));
        }

    }
}
