/*
 * Maps a current-measurement boundary and a source voltage range to an integer averaging
 * coefficient through a two-level Hashtable. The static constructor fills the outer table once,
 * keyed by boundary, with one inner table per boundary keyed by source range; after that the table
 * is only read. The public LookUp overloads reject null arguments, take the Boundary of a
 * limited-auto or fixed ranging object and pass it to the private LookUp, which throws
 * ArgumentOutOfRangeException when either key has no entry.
 */
using System;
using System.Collections;
using ReturnType = System.Int32;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    public class SmuImAutoAveragingCoeff
    {
        /// <summary>
        /// Outer map from boundary descriptor to an inner Hashtable of source range to boxed int.
        /// Keys match through the descriptors' Equals and GetHashCode, so lookups need descriptors
        /// equal to the ones added here.
        /// </summary>
        private static readonly Hashtable table = new Hashtable();

        /// <summary>
        /// Runs once, before the first LookUp call. Each braced block builds one row in its own
        /// scope so the name t1 can be reused. Hashtable.Add throws on a repeated key, so a
        /// duplicated row or column here would make the type fail to initialize and every later use
        /// of the class would throw.
        /// </summary>
        static SmuImAutoAveragingCoeff()
        {
            {
                // The 1pA, 10pA and 100pA rows stop at Vs100V, so asking for Vs200V at these
                // boundaries throws ArgumentOutOfRangeException; from 1nA upward every row also
                // has Vs200V.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 64);
                t1.Add(SmuVsRange.Vs2V, 64);
                t1.Add(SmuVsRange.Vs5V, 64);
                t1.Add(SmuVsRange.Vs20V, 64);
                t1.Add(SmuVsRange.Vs40V, 64);
                t1.Add(SmuVsRange.Vs100V, 64);

                table.Add(SmuRanging.IBoundary.I1pA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 64);
                t1.Add(SmuVsRange.Vs2V, 64);
                t1.Add(SmuVsRange.Vs5V, 64);
                t1.Add(SmuVsRange.Vs20V, 64);
                t1.Add(SmuVsRange.Vs40V, 64);
                t1.Add(SmuVsRange.Vs100V, 64);

                table.Add(SmuRanging.IBoundary.I10pA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 32);
                t1.Add(SmuVsRange.Vs2V, 32);
                t1.Add(SmuVsRange.Vs5V, 32);
                t1.Add(SmuVsRange.Vs20V, 32);
                t1.Add(SmuVsRange.Vs40V, 32);
                t1.Add(SmuVsRange.Vs100V, 32);

                table.Add(SmuRanging.IBoundary.I100pA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 16);
                t1.Add(SmuVsRange.Vs2V, 16);
                t1.Add(SmuVsRange.Vs5V, 16);
                t1.Add(SmuVsRange.Vs20V, 16);
                t1.Add(SmuVsRange.Vs40V, 16);
                t1.Add(SmuVsRange.Vs100V, 16);
                t1.Add(SmuVsRange.Vs200V, 16);

                table.Add(SmuRanging.IBoundary.I1nA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 16);
                t1.Add(SmuVsRange.Vs2V, 16);
                t1.Add(SmuVsRange.Vs5V, 16);
                t1.Add(SmuVsRange.Vs20V, 16);
                t1.Add(SmuVsRange.Vs40V, 16);
                t1.Add(SmuVsRange.Vs100V, 16);
                t1.Add(SmuVsRange.Vs200V, 16);

                table.Add(SmuRanging.IBoundary.I10nA, t1);
            }
            {
                // At 100nA the coefficient grows with source range: 16 up to 20V, 24 at 40V and 32
                // at 100V and 200V; a 100nA boundary with Vs40V returns 24.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 16);
                t1.Add(SmuVsRange.Vs2V, 16);
                t1.Add(SmuVsRange.Vs5V, 16);
                t1.Add(SmuVsRange.Vs20V, 16);
                t1.Add(SmuVsRange.Vs40V, 24);
                t1.Add(SmuVsRange.Vs100V, 32);
                t1.Add(SmuVsRange.Vs200V, 32);

                table.Add(SmuRanging.IBoundary.I100nA, t1);
            }
            {
                // The 1uA row holds 4 up to 20V, 8 at 40V and 24 at 100V and 200V, lower than the
                // 10uA row below, which holds 16 to 32.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 4);
                t1.Add(SmuVsRange.Vs2V, 4);
                t1.Add(SmuVsRange.Vs5V, 4);
                t1.Add(SmuVsRange.Vs20V, 4);
                t1.Add(SmuVsRange.Vs40V, 8);
                t1.Add(SmuVsRange.Vs100V, 24);
                t1.Add(SmuVsRange.Vs200V, 24);

                table.Add(SmuRanging.IBoundary.I1uA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 16);
                t1.Add(SmuVsRange.Vs2V, 16);
                t1.Add(SmuVsRange.Vs5V, 16);
                t1.Add(SmuVsRange.Vs20V, 16);
                t1.Add(SmuVsRange.Vs40V, 32);
                t1.Add(SmuVsRange.Vs100V, 32);
                t1.Add(SmuVsRange.Vs200V, 32);

                table.Add(SmuRanging.IBoundary.I10uA, t1);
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

                table.Add(SmuRanging.IBoundary.I100uA, t1);
            }
            {
                // From 1mA up to 1A every entry is 4, so the source range no longer changes the
                // result.
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 4);
                t1.Add(SmuVsRange.Vs2V, 4);
                t1.Add(SmuVsRange.Vs5V, 4);
                t1.Add(SmuVsRange.Vs20V, 4);
                t1.Add(SmuVsRange.Vs40V, 4);
                t1.Add(SmuVsRange.Vs100V, 4);
                t1.Add(SmuVsRange.Vs200V, 4);

                table.Add(SmuRanging.IBoundary.I1mA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 4);
                t1.Add(SmuVsRange.Vs2V, 4);
                t1.Add(SmuVsRange.Vs5V, 4);
                t1.Add(SmuVsRange.Vs20V, 4);
                t1.Add(SmuVsRange.Vs40V, 4);
                t1.Add(SmuVsRange.Vs100V, 4);
                t1.Add(SmuVsRange.Vs200V, 4);

                table.Add(SmuRanging.IBoundary.I10mA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 4);
                t1.Add(SmuVsRange.Vs2V, 4);
                t1.Add(SmuVsRange.Vs5V, 4);
                t1.Add(SmuVsRange.Vs20V, 4);
                t1.Add(SmuVsRange.Vs40V, 4);
                t1.Add(SmuVsRange.Vs100V, 4);
                t1.Add(SmuVsRange.Vs200V, 4);

                table.Add(SmuRanging.IBoundary.I100mA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 4);
                t1.Add(SmuVsRange.Vs2V, 4);
                t1.Add(SmuVsRange.Vs5V, 4);
                t1.Add(SmuVsRange.Vs20V, 4);
                t1.Add(SmuVsRange.Vs40V, 4);
                t1.Add(SmuVsRange.Vs100V, 4);
                t1.Add(SmuVsRange.Vs200V, 4);

                table.Add(SmuRanging.IBoundary.I200mA, t1);
            }
            {
                Hashtable t1 = new Hashtable();
                t1.Add(SmuVsRange.Vs500mV, 4);
                t1.Add(SmuVsRange.Vs2V, 4);
                t1.Add(SmuVsRange.Vs5V, 4);
                t1.Add(SmuVsRange.Vs20V, 4);
                t1.Add(SmuVsRange.Vs40V, 4);
                t1.Add(SmuVsRange.Vs100V, 4);
                t1.Add(SmuVsRange.Vs200V, 4);

                table.Add(SmuRanging.IBoundary.I1A, t1);
            }
        }

        /// <summary>
        /// Null for either argument raises ArgumentNullException, with no parameter name, before
        /// the table is touched; otherwise the result is the value stored for monitor.Boundary and
        /// source.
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
        /// Uses the same table as the limited-auto overload, so a fixed and a limited-auto range
        /// with the same boundary return the same coefficient.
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
        /// Finds the boundary row first and then the source column, checking each with ContainsKey
        /// so that a miss raises ArgumentOutOfRangeException, with the key's ToString text as
        /// parameter name, instead of yielding null.
        /// </summary>
        private static ReturnType LookUp(IDescriptor boundary, SmuVsRange source)
        {
            if (!table.ContainsKey(boundary))
            {
                throw new ArgumentOutOfRangeException(boundary.ToString());
            }

            Hashtable t = (Hashtable)table[boundary];

            if (!t.ContainsKey(source))
            {
                throw new ArgumentOutOfRangeException(source.ToString());
            }

            // The values were added as boxed int literals, so this unboxing cast works only while
            // ReturnType stays System.Int32; any other alias would throw InvalidCastException
            // here.
            return (ReturnType)t[source];
        }
    }
}
