/*
 * Fixed collection of Switch instances taken from the constructor's arguments, exposed as ISwitch
 * through the explicit interface indexer and as Switch through a typed indexer that hides the base
 * one.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using System.Diagnostics;
using MbrDescriptorSet = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.MbrDescriptorSet;
using ISwitch = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ISwitch;
using ISwitchSet = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ISwitchSet;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    public class SwitchSet : MbrDescriptorSet, ISwitchSet
    {
        #region constructors

        public SwitchSet(params Switch[] switches)
            : base(switches)
        { }

        #endregion

        #region ISwitchSet Members

        ISwitch ISwitchSet.this[int index]
        {
            get { return this[index]; }
        }

        /// <summary>
        /// Casts the base element to Switch; the interface indexer above delegates here.
        /// </summary>
        public new Switch this[int index]
        {
            get { return (Switch)base[index]; }
        }

        #endregion
    }
}
