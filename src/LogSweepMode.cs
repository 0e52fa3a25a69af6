/*
 * Groups the logarithmic sweep modes. The abstract base fixes Scale to LogScale, and its static
 * EnumerationLength and Enumerate hide SweepMode's members of the same names, so they cover only
 * the two log modes.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System;
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class LogSweepMode : SweepMode
    {
        /// <summary>
        /// Each field makes its own constructor call, so these are distinct instances from
        /// SweepMode.LogSingle and SweepMode.LogDouble.
        /// </summary>
        public static readonly LogSweepMode Single = new LogSingleSweepMode();
        public static readonly LogSweepMode Double = new LogDoubleSweepMode();

        private static readonly LogSweepMode[] enumeration = { Single, Double };

        protected LogSweepMode()
        {
        }


        [XmlIgnore]
        public override IDescriptor Scale
        {
            get
            {
                return SweepMode.LogScale;
            }
        }

        public new static int EnumerationLength
        {
            get
            {
                return LogSweepMode.enumeration.Length;
            }
        }

        /// <summary>
        /// Clones the array so callers cannot reorder or replace the shared entries.
        /// </summary>
        public new static LogSweepMode[] Enumerate()
        {
            return (LogSweepMode[])LogSweepMode.enumeration.Clone();
        }
    }
}
