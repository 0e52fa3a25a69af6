/*
 * Adds a slot parameter to the generic TstQ488_2 command. Slot defaults to Slot.All, null
 * assignments fall back to it, and SlotCode is the XML-visible form decoded with Slot.Decode.
 * Compose assembles the slot as the only parameter, while the mnemonic is left to the base class.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    /// <summary>
    /// This class represents the handleable entities of SMU's ASCII command TST.
    /// </summary>
    [XmlRoot("TstQ", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class TstQ : Generic.Intrinsics.TstQ488_2
    {
        #region fields

        private Slot slot;

        #endregion

        #region constructors

        public TstQ()
        {
            this.slot = Slot.All;
        }

        #endregion

        #region copy constructors

        protected TstQ(TstQ x)
            : base(x)
        {
            // Copies the slot reference after base(x) has run for the inherited state.
            this.slot = x.slot;
        }

        #endregion

        #region properties

        [XmlIgnore()]
        public Slot Slot
        {
            get { return slot; }
            set
            {
                // Null is not rejected; it restores the constructor's default of Slot.All.
                slot = value == null ? Slot.All : value;
            }
        }
        public int SlotCode
        {
            get { return slot.Code; }
            set
            {
                slot = Slot.Decode(value);
            }
        }

        #endregion

        #region Overrides of AsciiCommand

        public object Clone()
        {
            return new TstQ(this);
        }

        protected override string Compose()
        {
            return Assemble(" ", 
                            slot);
        }
        #endregion
    }
}
