using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// A command object encoding the FL command.
    /// </summary>
    [XmlRoot("Fl", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class FilterCommand : AsciiCommand, ICloneable
    {
        private Switch filter;
        private ChannelCollection channels;

        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public FilterCommand()
            : this(Switch.Off) // no filter, no channels
        {
        }

        /// <summary>
        /// Constructs a command instance with the given specifications.
        /// </summary>
        /// <param name="filter">the desired value for the <c>filter</c> property</param>
        public FilterCommand(Switch filter)
        {
            // A null filter is treated as Off so that Compose never meets a null switch.
            this.filter = filter == null ? Switch.Off : filter;
            this.channels = new ChannelCollection(); // empty
        }

        /// <summary>
        /// Constructs a command instance with the given specifications.
        /// </summary>
        /// <param name="filter">the desired value for the <c>filter</c> property</param>
        /// <param name="channels">the desired value for the <c>channels</c> property</param>
        public FilterCommand(Switch filter, params Channel[] channels)
        {
            this.filter = filter == null ? Switch.Off : filter;
            // A null channel array is passed to ChannelCollection as is, with no empty fallback
            // here.
            this.channels = new ChannelCollection(channels);
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected FilterCommand(FilterCommand x)
            : base(x)
        {
            this.filter = x.filter;
            // The list is copied so that the clone and the original do not share a collection.
            this.channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Gets/Sets val.
        /// This is the standard accessor.  
        /// This accessor presents val from becoming null.  Setting a <c>null</c> results
        /// in <c>Off</c> instead of <c>null</c>. 
        /// </summary>
        [XmlIgnore]
        public Switch Filter
        {
            get
            {
                return this.filter;
            }

            set
            {
                this.filter = value == null ? Switch.Off : value;
            }
        }

        /// <summary>
        /// Gets/Sets the numeric code of {@link #getVal}.
        /// This is a non-standard accessor for reflection/serialization purpose.
        /// Be sure to use the other accessor for ordinary programming.
        /// Setting 0 results in <c>Off</c> instead of <c>null</c>.
        /// Setting an invalid code results in an {@link #InvalidParameterValueException} exception.
        /// </summary>
        public int FilterCode
        {
            get
            {
                return this.filter.Code;
            }

            set
            {
                // The code path skips the null-to-Off mapping and relies on Switch.Decode.
                this.filter = Switch.Decode(value);
            }
        }

        /// <summary>
        /// Gets/Sets clist in the form of {@link agilent.f1500ip.models.e5270b.intrinsics#ChannelListCore}.
        /// </summary>
        public ChannelCollectionCore ChannelCollectionCore
        {
            get { return this.channels.ToCore(); }
            // A null value here is passed straight to the ChannelCollection constructor, with no
            // empty fallback like the Channels setter has.
            set { this.channels = new ChannelCollection(value); }
        }

        /// <summary>
        /// Gets/Sets clist in the form of {@link agilent.f1500ip.models.e5270b.intrinsics#ChannelList}.
        /// This is the standard accessor.
        /// This accessor prevents clist from being null.  Setting a <c>null</c> results in an
        /// empty clist instead of <c>null</c>. 
        /// </summary>
        [XmlIgnore]
        public ChannelCollection Channels
        {
            get
            {
                return this.channels;
            }

            set
            {
                // The caller's collection is kept by reference, so later edits by the caller show
                // up in this command.
                this.channels = value == null ? new ChannelCollection() : value;
            }
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            return new FilterCommand(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "FL"; }
        }

        /// <summary>
        /// A possibility of making a Composer instance for this command instance.
        /// </summary>
        /// <returns>a composer instance</returns>
        protected override string Compose()
        {
            // The filter switch comes first, then each channel, so an empty list applies the
            // switch alone.
            return Assemble(
                " ",
                this.filter,
                this.channels.ToArray()
            );
        }
    }
}
