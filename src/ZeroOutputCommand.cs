using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// A command object encoding the DZ command. 
    /// </summary>
    [XmlRoot("Dz", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class ZeroOutputCommand : AsciiCommand, ICloneable
    {
        private ChannelCollection channels;

        /// <summary>
        /// Constructs a command instance with default parameter values.
        /// </summary>
        public ZeroOutputCommand()
        {
            // An empty collection makes DZ apply to whatever the instrument does with no channel
            // list, rather than to a null.
            this.channels = new ChannelCollection();
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected ZeroOutputCommand(ZeroOutputCommand x)
            : base(x)
        {
            // The channel list is rebuilt from an array so a clone can be edited without changing
            // the original's list.
            this.channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Gets / Sets clist in the form of {@link agilent.f1500ip.models.e5270b.intrinsics#ChannelListCore}.
        /// </summary>
        public ChannelCollectionCore ChannelCollectionCore
        {
            // A new core is produced on each get, so changes to the returned object do not reach
            // this command.
            get { return this.channels.ToCore(); }
            // A null value here is passed straight to the ChannelCollection constructor, with no
            // empty fallback like the Channels setter has.
            set { this.channels = new ChannelCollection(value); }
        }

        /// <summary>
        /// Gets / Sets the {@link #ChannelCollection} field.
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
                // Assigning a collection keeps the caller's instance, so later edits by the caller
                // change this command.
                this.channels = value == null ? new ChannelCollection() : value;
            }
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            return new ZeroOutputCommand(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "DZ"; }
        }

        /// <summary>
        /// A possibility of making a Composer instance for this command instance.
        /// </summary>
        /// <returns>a composer instance</returns>
        protected override string Compose()
        {
            // Each channel becomes its own parameter after the mnemonic; an empty list sends just
            // DZ.
            return Assemble(" ", this.channels.ToArray());
        }
    }
}
