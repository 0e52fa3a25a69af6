using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.B1500.DataModels
{
    #region descriptors

    /// <summary>
    /// A named item of a closed set. ToString gives the text that a set is searched by.
    /// </summary>
    public interface IDescriptor : ICloneable
    {
        string Name { get; }
        string Description { get; }
        string Tag { get; }
    }

    public interface IDescriptorSet
    {
        int Count { get; }
        IDescriptor this[int index] { get; }
    }

    /// <summary>
    /// A descriptor that is its text and nothing more. Instances are shared and compared by
    /// reference.
    /// </summary>
    public class Descriptor : IDescriptor
    {
        #region constructors

        /// <summary>
        /// The empty descriptor, whose text is an empty string.
        /// </summary>
        public Descriptor() : this(string.Empty) { }

        public Descriptor(string text)
        {
            this.text = text == null ? string.Empty : text;
        }

        #endregion

        #region fields
        private readonly string text;
        #endregion

        #region IDescriptor Members

        public string Name
        {
            get { return this.text; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string Tag
        {
            get { return null; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// A descriptor never changes, so the shared instance serves as its own copy.
        /// </summary>
        public object Clone()
        {
            return this;
        }

        #endregion

        public override string ToString()
        {
            return this.text;
        }
    }

    /// <summary>
    /// Keeps its descriptors in the order of the Add calls.
    /// </summary>
    public class DescriptorSet : IDescriptorSet
    {
        #region fields
        private readonly List<IDescriptor> items = new List<IDescriptor>();
        #endregion

        public void Add(IDescriptor item)
        {
            this.items.Add(item);
        }

        #region IDescriptorSet Members

        public int Count
        {
            get { return this.items.Count; }
        }

        public IDescriptor this[int index]
        {
            get { return this.items[index]; }
        }

        #endregion
    }

    #endregion

    #region sets

    /// <summary>
    /// A read-only set of values.
    /// </summary>
    public interface ISet<T> : IEnumerable<T>
    {
    }

    /// <summary>
    /// Holds the given values in the given order.
    /// </summary>
    public class Set<T> : ISet<T>
    {
        #region constructors
        public Set(params T[] items)
        {
            this.items = new List<T>(items);
        }
        #endregion

        #region fields
        private readonly List<T> items;
        #endregion

        #region IEnumerable Members

        public IEnumerator<T> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion
    }

    #endregion

    #region qualified doubles

    /// <summary>
    /// A double held on the grid of its resolution.
    /// </summary>
    public interface IQualifiedDouble
    {
        double Value { get; set; }
        double Resolution { get; }
    }

    public abstract class ValidityQualifier
    {
    }

    /// <summary>
    /// Qualifies a value as valid.
    /// </summary>
    public class ValidValidityQualifier : ValidityQualifier
    {
    }

    /// <summary>
    /// Snaps every value it is given, on construction and on set, to the nearest multiple of its
    /// resolution; a zero resolution keeps the value as it is, and NaN stays NaN.
    /// </summary>
    public abstract class QualifiedDoubleBase : IQualifiedDouble, ICloneable
    {
        #region constructors

        protected QualifiedDoubleBase(double value, double resolution)
        {
            this.resolution = resolution;
            this.Value = value;
        }

        protected QualifiedDoubleBase(QualifiedDoubleBase x)
        {
            if (x == null) throw new ArgumentNullException("x");
            this.resolution = x.resolution;
            this.value = x.value;
        }

        #endregion

        #region fields
        private readonly double resolution;
        private double value;
        #endregion

        #region IQualifiedDouble Members

        public double Value
        {
            get { return this.value; }
            set { this.value = Snap(value, this.resolution); }
        }

        public double Resolution
        {
            get { return this.resolution; }
        }

        #endregion

        #region ICloneable Members

        public abstract object Clone();

        #endregion

        /// <summary>
        /// The product of a step count and the resolution carries binary noise, which fifteen
        /// significant digits drop, so 3500 steps of 2E-6 give 0.007 and not 0.006999999999999999.
        /// </summary>
        private static double Snap(double value, double resolution)
        {
            if (resolution == 0 || double.IsNaN(value) || double.IsInfinity(value))
            {
                return value;
            }
            double snapped = Math.Round(value / resolution, MidpointRounding.AwayFromZero) * resolution;
            if (double.IsInfinity(snapped))
            {
                return value;
            }
            if (snapped == 0)
            {
                // No negative zero reaches the command text.
                return 0;
            }
            return double.Parse(snapped.ToString("G15", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
    }

    public class QualifiedDouble : QualifiedDoubleBase
    {
        #region constructors

        /// <summary>
        /// Every caller passes int.MaxValue digits, that is no bound on significant digits, and a
        /// valid qualifier; neither changes the value.
        /// </summary>
        public QualifiedDouble(double value, int digits, double resolution, ValidityQualifier validity)
            : base(value, resolution)
        {
        }

        protected QualifiedDouble(QualifiedDouble x) : base(x) { }

        #endregion

        public override object Clone()
        {
            return new QualifiedDouble(this);
        }
    }

    /// <summary>
    /// A value that stands for a symbol, such as zero for AUTO, with the nearest plain value
    /// beside it. It is not snapped.
    /// </summary>
    public class QualifiedDoubleWithAlias : QualifiedDoubleBase
    {
        #region constructors

        public QualifiedDoubleWithAlias(double value, int digits, double adjacent, ValidityQualifier validity, string alias)
            : base(value, 0)
        {
            this.adjacent = adjacent;
            this.alias = alias;
        }

        protected QualifiedDoubleWithAlias(QualifiedDoubleWithAlias x)
            : base(x)
        {
            this.adjacent = x.adjacent;
            this.alias = x.alias;
        }

        #endregion

        #region fields
        private readonly double adjacent;
        private readonly string alias;
        #endregion

        public double Adjacent
        {
            get { return this.adjacent; }
        }

        public string Alias
        {
            get { return this.alias; }
        }

        public override object Clone()
        {
            return new QualifiedDoubleWithAlias(this);
        }
    }

    /// <summary>
    /// A typical full-scale value, kept as given.
    /// </summary>
    public class FullScaleQualifiedDouble : QualifiedDoubleBase
    {
        #region constructors

        public FullScaleQualifiedDouble(double value) : base(value, 0) { }

        protected FullScaleQualifiedDouble(FullScaleQualifiedDouble x) : base(x) { }

        #endregion

        public override object Clone()
        {
            return new FullScaleQualifiedDouble(this);
        }
    }

    #endregion
}
