using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{

    /// <summary>
    /// A command object encoding the IN command.
    /// </summary>
    [XmlRoot("In", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class ChannelInputCommand : AsciiCommand, ICloneable
    {
        private ChannelCollection channels;

        /// <summary> Constructs a command instance with default parameter values.</summary>
        public ChannelInputCommand()
        {
            // A new command starts with an empty channel list rather than a null.
            this.channels = new ChannelCollection();
        }

        /// <summary>
        /// Constructs a command instance with the given channel collection.
        /// </summary>
        /// <param name="channels">the actual channel collection of the new instance</param>
        public ChannelInputCommand(params Channel[] channels)
        {
            // A null params array goes to ChannelCollection unchecked.
            this.channels = new ChannelCollection(channels);
        }

        /// <summary> 
        /// A copy constructor.
        /// </summary>
        /// <param name="x">an object to clone</param>
        /// <exception cref="System.ArgumentNullException">if <paramref name="x"/> is <c>null</c>.</exception>
        protected ChannelInputCommand(ChannelInputCommand x)
            : base(x)
        {
            // The list is copied so that the clone can change independently of the original.
            this.channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Gets/Sets clist in the form of {@link agilent.f1500ip.models.e5270b.intrinsics#ChannelListCore}.
        /// </summary>
        public ChannelCollectionCore ChannelCollecitonCore
        {
            get { return this.channels.ToCore(); }
            // The setter does not map null to an empty list, unlike Channels below.
            set { this.channels = new ChannelCollection(value); }
        }

        /// <summary>
        /// Gets/Sets clist.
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
                // The caller's collection is kept by reference rather than copied.
                this.channels = value == null ? new ChannelCollection() : value;
            }
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public object Clone()
        {
            return new ChannelInputCommand(this);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override string Mnemonic
        {
            get { return "IN"; }
        }

        /// <summary>
        /// A possibility of making a Composer instance for this command instance.
        /// </summary>
        /// <returns>a composer instance</returns>
        protected override string Compose()
        {
            // With no channels the command is sent as IN alone.
            return Assemble(" ", this.channels.ToArray());
        }
    }
}
