/*
 * Models the WAT command with a type, a coefficient and an offset. Compose sends the type as its
 * enum number, 1 or 2, followed by coeff and offset formatted through VolatileCommandParameter.
 * Every setter clips the number into its traits range, the coefficient to 0 through 10 and the
 * offset to 0 through 1, and the defaults 1 and 0 already lie inside.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using AsciiCommand = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Wat", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Wat : AsciiCommand, ICloneable
    {
        #region constants

        /// <summary>
        /// The explicit numbers, not declaration order, are what Compose sends for the type.
        /// </summary>
        public enum Types
        {
            Source = 1,
            Monitor = 2,
        }
        #endregion

        #region fields

        private Types type;
        /// <summary>
        /// Owned mutable values: setters change their Value in place, while the getters and copy
        /// constructor hand out clones so no other object shares them.
        /// </summary>
        private QualifiedDouble coeff;
        private QualifiedDouble offset;

        #endregion

        #region constructors

        public Wat()
            : base()
        {
            this.type = Types.Source;
            this.coeff = new QualifiedDouble(CoeffTraits.DefaultValue, int.MaxValue, CoeffTraits.Resolution, new ValidValidityQualifier());
            this.offset = new QualifiedDouble(OffsetTraits.DefaultValue, int.MaxValue, OffsetTraits.Resolution, new ValidValidityQualifier());
        }
        #endregion

        #region copy constructors

        protected Wat(Wat x)
            : base(x)
        {
            this.type = x.type;
            // Clones so that changing a copy's coefficient or offset cannot alter the original.
            this.coeff = (QualifiedDouble)x.coeff.Clone();
            this.offset = (QualifiedDouble)x.offset.Clone();
        }
        #endregion

        #region Constants

        public class CoeffTraits
        {
            public const double MinValue = 0d;
            public const double MaxValue = 10d;
            public const double Resolution = 0.1;
            public const double DefaultValue = 1d;
        }
        public class OffsetTraits
        {
            public const double MinValue = 0d;
            public const double MaxValue = 1d;
            public const double Resolution = 0.0001;
            public const double DefaultValue = 0d;
        }
        #endregion

        #region properties

        public Types Type
        {
            get{return type;}
            // No range check: any value cast to Types is stored and sent as its integer.
            set{type = value;}
        }
        [XmlIgnore()]
        public IQualifiedDouble Coeff
        {
            get { return (IQualifiedDouble)coeff.Clone(); }
            // Only the incoming Value is taken, so this field keeps its own resolution and
            // validity qualifier; null restores DefaultValue.
            set { coeff.Value = value == null ? CoeffTraits.DefaultValue : ClipCoeff(value.Value); }
        }
        public double CoeffValue
        {
            get { return coeff.Value; }
            set { coeff.Value = ClipCoeff(value); }
        }
        [XmlIgnore()]
        public IQualifiedDouble Offset
        {
            get { return (IQualifiedDouble)offset.Clone(); }
            // Same rule as Coeff: the value is clipped to OffsetTraits and null resets it to 0.
            set { offset.Value = value == null ? OffsetTraits.DefaultValue : ClipOffset(value.Value); }
        }
        public double OffsetValue
        {
            get { return offset.Value; }
            set { offset.Value = ClipOffset(value); }
        }
        #endregion

        #region Members of AsciiCommand

        public object Clone()
        {
            return new Wat(this);
        }

        protected override string Mnemonic
        {
            get { return "WAT"; }
        }

        protected override string Compose()
        {
            // Each VolatileCommandParameter captures its text now, so later changes to coeff or
            // offset only appear in the next Compose.
            return Assemble(" ", 
                            new VolatileCommandParameter((int)type),
                            new VolatileCommandParameter(coeff),
                            new VolatileCommandParameter(offset));
        }
        #endregion

        #region privates

        /// <summary>
        /// Clamps into [MinValue, MaxValue]: 12.5 becomes Min(10, 12.5) = 10, -3 becomes Max(0, -3)
        /// = 0, and values inside the range pass through unchanged.
        /// </summary>
        private static double ClipCoeff(double value) {return Math.Max(CoeffTraits.MinValue, Math.Min(CoeffTraits.MaxValue, value));}
        private static double ClipOffset(double value) { return Math.Max(OffsetTraits.MinValue, Math.Min(OffsetTraits.MaxValue, value)); }
        #endregion
    }
}
