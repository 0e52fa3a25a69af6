/*
 * Wraps an eight-bit status pattern in a BitArray, exposing named flags by bit position and
 * converting back to a byte or an integer command value. The byte constructor clears the Reserved
 * and Rqs bits, and no property sets them, so both stay zero. The copy constructor clones the
 * BitArray, so copies never share bits.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System.Collections;
    using System.Xml.Serialization;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class StatusByte : IntegralAsciiCommandParameter
    {
        /// <summary>
        /// Each member is a bit index into the pattern, with 0 as the least significant bit of the
        /// byte, matching the order in which BitArray reads bits from a byte array.
        /// </summary>
        public enum Bits
        {
            DataReady = 0,
            Wait = 1,
            Reserved = 2,
            InterlockOpen = 3,
            SetReady = 4,
            Error = 5,
            Rqs = 6,
            ShutDown = 7
        }
        
        
        private BitArray pattern;
        
        public StatusByte() : this(0)
        {
        }

        public StatusByte(byte pattern)
        {
            // Example: 0x61 sets bits 0, 5 and 6; clearing Rqs leaves 0x21, so DataReady and Error
            // read true.
            this.pattern = new BitArray(new byte[] { pattern });

            // Reserved bits are cleared
            this.pattern[(int)StatusByte.Bits.Reserved] = false;
            this.pattern[(int)StatusByte.Bits.Rqs] = false;
        }

        protected StatusByte(StatusByte x)
        {
            this.pattern = (BitArray)x.pattern.Clone();
        }

        public bool DataReady
        {
            get
            {
                return this.pattern[(int)StatusByte.Bits.DataReady];
            }

            set
            {
                this.pattern[(int)StatusByte.Bits.DataReady] = value;
            }
        }

        public bool Wait
        {
            get
            {
                return this.pattern[(int)StatusByte.Bits.Wait];
            }

            set
            {
                this.pattern[(int)StatusByte.Bits.Wait] = value;
            }
        }

        public bool InterlockOpen
        {
            get
            {
                return this.pattern[(int)StatusByte.Bits.InterlockOpen];
            }

            set
            {
                this.pattern[(int)StatusByte.Bits.InterlockOpen] = value;
            }
        }

        public bool SetReady
        {
            get
            {
                return this.pattern[(int)StatusByte.Bits.SetReady];
            }

            set
            {
                this.pattern[(int)StatusByte.Bits.SetReady] = value;
            }
        }

        public bool Error
        {
            get
            {
                return this.pattern[(int)StatusByte.Bits.Error];
            }

            set
            {
                this.pattern[(int)StatusByte.Bits.Error] = value;
            }
        }

        public bool ShutDown
        {
            get
            {
                return this.pattern[(int)StatusByte.Bits.ShutDown];
            }

            set
            {
                this.pattern[(int)StatusByte.Bits.ShutDown] = value;
            }
        }

        public byte ToByte()
        {
            byte[] buf = new byte[1];
            // CopyTo writes the eight bits back into one byte, in the same bit order the
            // constructor read them.
            this.pattern.CopyTo(buf, 0);
            return buf[0];
        }

        public new object Clone()
        {
            return new StatusByte(this);
        }

        protected override int Value
        {
            get
            {
                // Copying into an int fills only the low eight bits, giving a value from 0 to 255
                // with bits 2 and 6 zero; for the 0x61 example above this is 33.
                int[] a = new int[1];
                this.pattern.CopyTo(a, 0);
                return a[0];
            }
        }
    }
}
