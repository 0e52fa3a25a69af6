/*
 * Decodes one 4-byte binary measurement record and keeps a list of them. DataFmtXBin4B packs the
 * bytes big-endian into a 32-bit word and exposes each field through a shift and a mask. The
 * nested enums name the values those fields hold, and DataFmtXBin4BCollection is a typed list over
 * CollectionBase.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

    [XmlRoot("DataFmtXBin4B", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public struct DataFmtXBin4B {
        public enum VRangeCodes {
            V500mV = 8,
            V2V = 11,
            V5V = 9,
            V20V = 12,
            V40V = 13,
            V100V = 14,
            V200V = 15,
            Invalid = 31, // 11111b
        }

        public enum IRangeCodes {
            I1pA = 8,
            I10pA = 9,
            I100pA = 10,
            I1nA = 11,
            I10nA = 12,
            I100nA = 13,
            I1uA = 14,
            I10uA = 15,
            I100uA = 16,
            I1mA = 17,
            I10mA = 18,
            I100mA = 19,
            I200mA1A = 20,
            Invalid = 31, // 11111b
        }

        public enum MeasureStatus {
            NotMeasured = 0,
            Measured = 1,
        }

        public enum DataType {
            SmuV = 0,
            SmuI = 1,
        }

        public enum SmuStatus {
            Normal = 0,
            OtherComplied = 1,
            ThisComplied = 2,
            AdcOverflowed = 3,
            Oscillated = 4,
            SearchFailed = 6,
            SearchStopped = 7,
        }

        public const int ByteLength = 4;

        private UInt32 data;

        public static DataFmtXBin4B Empty {
            get { return new DataFmtXBin4B(0); }
        }

        #region constructor

        public DataFmtXBin4B(byte[] bytes)
            : this(bytes, 0) {
        }

        /// <summary>
        /// Needs ByteLength bytes from first onward: null throws ArgumentNullException, and a
        /// negative first or too short an array throws ArgumentException.
        /// </summary>
        public DataFmtXBin4B(byte[] bytes, int first) {
            if (bytes == null) {
                throw new ArgumentNullException();
            }
            if (first < 0 || bytes.Length < first + ByteLength) {
                throw new ArgumentException();
            }
            data = 0;
            // The first byte becomes the most significant; bytes 80 00 01 00 (hex) give
            // 0x80000100, so MeasuredFlag is 1 and DataValue is 1.
            data |= (UInt32)bytes[first++] << 24;
            data |= (UInt32)bytes[first++] << 16;
            data |= (UInt32)bytes[first++] << 8;
            data |= bytes[first++];
        }

        public DataFmtXBin4B(UInt32 data) {
            this.data = data;
        }
        #endregion

        public UInt32 Data {
            get { return this.data; }
            set { this.data = value; }
        }

        /// <summary>
        /// Always ByteLength, whatever the data.
        /// </summary>
        public int Size {
            get { return ByteLength; }
        }

        /// <summary>
        /// The word layout, high to low: bit 31 measured flag, bit 30 data type, bits 29-25 current
        /// range, bits 24-8 a 17-bit value, bits 7-5 status, bits 4-0 voltage range.
        /// </summary>
        public UInt32 MeasuredFlag {
            get {
                return (data >> 31) & 0x1;
            }
        }

        public UInt32 DataTypeFlag {
            get {
                return (data >> 30) & 0x1;
            }
        }

        /// <summary>
        /// Read this against IRangeCodes; only values listed there have a name.
        /// </summary>
        public UInt32 IRangeField {
            get {
                return (data >> 25) & 0x1F;
            }
        }

        /// <summary>
        /// An unsigned 17-bit field, 0 to 131071; no sign or scaling is applied here.
        /// </summary>
        public UInt32 DataValue {
            get {
                return (data >> 8) & 0x1FFFF;
            }
        }

        /// <summary>
        /// Three bits, 0 to 7, read against SmuStatus.
        /// </summary>
        public UInt32 SmuStatusField {
            get {
                return (data >> 5) & 0x7;
            }
        }

        public UInt32 VRangeField {
            get {
                return (data >> 0) & 0x1F;
            }
        }

        public void Dump() {
        }
    }

    public class DataFmtXBin4BCollection : System.Collections.CollectionBase {

        #region contructor
        public DataFmtXBin4BCollection() {
        }
        #endregion

        /// <summary>
        /// As in the ASCII collection, the setter bypasses the CollectionBase hooks by writing
        /// InnerList directly.
        /// </summary>
        public DataFmtXBin4B this[int index] {
            get { return ((DataFmtXBin4B)InnerList[index]); }
            set { InnerList[index] = value; }
        }

        public int Add(DataFmtXBin4B value) {
            return (List.Add(value));
        }

        public void Insert(int index, DataFmtXBin4B value) {
            List.Insert(index, value);
        }

        public void Remove(DataFmtXBin4B value) {
            List.Remove(value);
        }

        public bool Contains(DataFmtXBin4B value) {
            return (List.Contains(value));
        }

        public DataFmtXBin4B[] ToArray() {
            return (DataFmtXBin4B[]) InnerList.ToArray(typeof(DataFmtXBin4B));
        }
    }
}
