/*
 * Groups the linear sweep modes. The abstract base fixes Scale to LinearScale for both subclasses,
 * and its static members hide SweepMode's EnumerationLength and Enumerate with a two-entry list
 * that holds only the single and double linear modes.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    using System;
    using System.Xml.Serialization;
    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class LinearSweepMode : SweepMode
    {
        /// <summary>
        /// These instances come from their own constructor calls, so they are distinct objects from
        /// SweepMode.LinearSingle and SweepMode.LinearDouble.
        /// </summary>
        public static readonly LinearSweepMode Single = new LinearSingleSweepMode();
        public static readonly LinearSweepMode Double = new LinearDoubleSweepMode();

        private static readonly LinearSweepMode[] enumeration = { Single, Double };

        
        protected LinearSweepMode()
        {
        }
        
        [XmlIgnore]
        public override IDescriptor Scale
        {
            get
            {
                return SweepMode.LinearScale;
            }
        }

        public new static int EnumerationLength
        {
            get
            {
                return LinearSweepMode.enumeration.Length;
            }
        }

        /// <summary>
        /// Returns a copy of the array, so a caller that changes its entries leaves later calls
        /// unaffected.
        /// </summary>
        public new static LinearSweepMode[] Enumerate()
        {
            return (LinearSweepMode[])LinearSweepMode.enumeration.Clone();
        }
    }
}
