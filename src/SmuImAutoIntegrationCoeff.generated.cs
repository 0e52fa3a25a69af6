/*
 * Gives the integer integration coefficient for a pair of current-measurement boundary and source
 * voltage range, using a two-level Hashtable laid out like the averaging table. The static
 * constructor fills a boundary-keyed outer table with one source-range-keyed row per boundary, and
 * the table is only read afterwards. The public LookUp overloads null-check a limited-auto or
 * fixed ranging object and a source range, then pass its Boundary to the private LookUp, which
 * throws ArgumentOutOfRangeException for a boundary or source range without an entry.
 */
using System;
using System.Collections;
using ReturnType = System.Int32;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    public class SmuImAutoIntegrationCoeff
    {
        /// <summary>
        /// Boundary descriptor to inner Hashtable of source range to boxed int; private, and filled
        /// only by the static constructor.
        /// </summary>
        private static readonly Hashtable table = new Hashtable();

        /// <summary>
        /// Runs once before first use. Hashtable.Add throws on a repeated key, so a duplicated
        /// entry here would stop the type from initializing and every later call would fail.
        /// </summary>
        static SmuImAutoIntegrationCoeff()
        {
            {
                // The three lowest rows, 1pA to 100pA, stop at Vs100V, so Vs200V has no entry
                // there and LookUp throws. Here 1pA and 10pA give 16 and 100pA gives 8.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 16);
                t1.Add(SmuVsRange.Vs2V, 16);
                t1.Add(SmuVsRange.Vs5V, 16);
                t1.Add(SmuVsRange.Vs20V, 16);
                t1.Add(SmuVsRange.Vs40V, 16);
                t1.Add(SmuVsRange.Vs100V, 16);

                table.Add(SmuRanging.IBoundary.I1pA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 16);
                t1.Add(SmuVsRange.Vs2V, 16);
                t1.Add(SmuVsRange.Vs5V, 16);
                t1.Add(SmuVsRange.Vs20V, 16);
                t1.Add(SmuVsRange.Vs40V, 16);
                t1.Add(SmuVsRange.Vs100V, 16);

                table.Add(SmuRanging.IBoundary.I10pA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 8);
                t1.Add(SmuVsRange.Vs2V, 8);
                t1.Add(SmuVsRange.Vs5V, 8);
                t1.Add(SmuVsRange.Vs20V, 8);
                t1.Add(SmuVsRange.Vs40V, 8);
                t1.Add(SmuVsRange.Vs100V, 8);

                table.Add(SmuRanging.IBoundary.I100pA, t1);
            }
            {
                // At 1nA and 10nA the value is 4 up to 40V and 8 at 100V and 200V; a 10nA boundary
                // with Vs100V returns 8.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 4);
                t1.Add(SmuVsRange.Vs2V, 4);
                t1.Add(SmuVsRange.Vs5V, 4);
                t1.Add(SmuVsRange.Vs20V, 4);
                t1.Add(SmuVsRange.Vs40V, 4);
                t1.Add(SmuVsRange.Vs100V, 8);
                t1.Add(SmuVsRange.Vs200V, 8);

                table.Add(SmuRanging.IBoundary.I1nA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 4);
                t1.Add(SmuVsRange.Vs2V, 4);
                t1.Add(SmuVsRange.Vs5V, 4);
                t1.Add(SmuVsRange.Vs20V, 4);
                t1.Add(SmuVsRange.Vs40V, 4);
                t1.Add(SmuVsRange.Vs100V, 8);
                t1.Add(SmuVsRange.Vs200V, 8);

                table.Add(SmuRanging.IBoundary.I10nA, t1);
            }
            {
                // The 100nA row rises with the source range: 10 up to 2V, 16 up to 40V and 20 at
                // 100V and 200V.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 10);
                t1.Add(SmuVsRange.Vs2V, 10);
                t1.Add(SmuVsRange.Vs5V, 16);
                t1.Add(SmuVsRange.Vs20V, 16);
                t1.Add(SmuVsRange.Vs40V, 16);
                t1.Add(SmuVsRange.Vs100V, 20);
                t1.Add(SmuVsRange.Vs200V, 20);

                table.Add(SmuRanging.IBoundary.I100nA, t1);
            }
            {
                // 1uA holds 1 for every source range, below both the 100nA row above and the 10uA
                // row below.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 1);
                t1.Add(SmuVsRange.Vs2V, 1);
                t1.Add(SmuVsRange.Vs5V, 1);
                t1.Add(SmuVsRange.Vs20V, 1);
                t1.Add(SmuVsRange.Vs40V, 1);
                t1.Add(SmuVsRange.Vs100V, 1);
                t1.Add(SmuVsRange.Vs200V, 1);

                table.Add(SmuRanging.IBoundary.I1uA, t1);
            }
            {
                // 10uA gives 2 up to 40V and 4 at 100V and 200V.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 2);
                t1.Add(SmuVsRange.Vs2V, 2);
                t1.Add(SmuVsRange.Vs5V, 2);
                t1.Add(SmuVsRange.Vs20V, 2);
                t1.Add(SmuVsRange.Vs40V, 2);
                t1.Add(SmuVsRange.Vs100V, 4);
                t1.Add(SmuVsRange.Vs200V, 4);

                table.Add(SmuRanging.IBoundary.I10uA, t1);
            }
            {
                // From 100uA up to 1A every entry is 1, so the source range has no effect on the
                // result.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 1);
                t1.Add(SmuVsRange.Vs2V, 1);
                t1.Add(SmuVsRange.Vs5V, 1);
                t1.Add(SmuVsRange.Vs20V, 1);
                t1.Add(SmuVsRange.Vs40V, 1);
                t1.Add(SmuVsRange.Vs100V, 1);
                t1.Add(SmuVsRange.Vs200V, 1);

                table.Add(SmuRanging.IBoundary.I100uA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 1);
                t1.Add(SmuVsRange.Vs2V, 1);
                t1.Add(SmuVsRange.Vs5V, 1);
                t1.Add(SmuVsRange.Vs20V, 1);
                t1.Add(SmuVsRange.Vs40V, 1);
                t1.Add(SmuVsRange.Vs100V, 1);
                t1.Add(SmuVsRange.Vs200V, 1);

                table.Add(SmuRanging.IBoundary.I1mA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 1);
                t1.Add(SmuVsRange.Vs2V, 1);
                t1.Add(SmuVsRange.Vs5V, 1);
                t1.Add(SmuVsRange.Vs20V, 1);
                t1.Add(SmuVsRange.Vs40V, 1);
                t1.Add(SmuVsRange.Vs100V, 1);
                t1.Add(SmuVsRange.Vs200V, 1);

                table.Add(SmuRanging.IBoundary.I10mA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 1);
                t1.Add(SmuVsRange.Vs2V, 1);
                t1.Add(SmuVsRange.Vs5V, 1);
                t1.Add(SmuVsRange.Vs20V, 1);
                t1.Add(SmuVsRange.Vs40V, 1);
                t1.Add(SmuVsRange.Vs100V, 1);
                t1.Add(SmuVsRange.Vs200V, 1);

                table.Add(SmuRanging.IBoundary.I100mA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 1);
                t1.Add(SmuVsRange.Vs2V, 1);
                t1.Add(SmuVsRange.Vs5V, 1);
                t1.Add(SmuVsRange.Vs20V, 1);
                t1.Add(SmuVsRange.Vs40V, 1);
                t1.Add(SmuVsRange.Vs100V, 1);
                t1.Add(SmuVsRange.Vs200V, 1);

                table.Add(SmuRanging.IBoundary.I200mA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 1);
                t1.Add(SmuVsRange.Vs2V, 1);
                t1.Add(SmuVsRange.Vs5V, 1);
                t1.Add(SmuVsRange.Vs20V, 1);
                t1.Add(SmuVsRange.Vs40V, 1);
                t1.Add(SmuVsRange.Vs100V, 1);
                t1.Add(SmuVsRange.Vs200V, 1);

                table.Add(SmuRanging.IBoundary.I1A, t1);
            }
        }

        /// <summary>
        /// A null monitor or source throws ArgumentNullException before the table is read.
        /// </summary>
        public static ReturnType LookUp(SmuImLimitedAutoRanging monitor, SmuVsRange source)
        {
            if (monitor == null || source == null)
            {
                throw new ArgumentNullException();
            }

            return LookUp(monitor.Boundary, source);
        }

        /// <summary>
        /// Fixed ranging shares the table with limited auto, so the same boundary gives the same
        /// coefficient in both modes.
        /// </summary>
        public static ReturnType LookUp(SmuImFixedRanging monitor, SmuVsRange source)
        {
            if (monitor == null || source == null)
            {
                throw new ArgumentNullException();
            }

            return LookUp(monitor.Boundary, source);
        }

        /// <summary>
        /// Looks up the row by boundary, then the column by source range; each miss raises
        /// ArgumentOutOfRangeException named after the missing key's ToString text.
        /// </summary>
        private static ReturnType LookUp(IDescriptor boundary, SmuVsRange source)
        {
            if (!table.ContainsKey(boundary))
            {
                // Also reached for a boundary that has no row.
                throw new ArgumentOutOfRangeException(boundary.ToString());
            }

            Hashtable t = (Hashtable)table[boundary];

            if (!t.ContainsKey(source))
            {
                throw new ArgumentOutOfRangeException(source.ToString());
            }

            // Unboxes the stored int, which holds only while ReturnType stays System.Int32, since
            // the values were boxed as int literals.
            return (ReturnType)t[source];
        }
    }
}
