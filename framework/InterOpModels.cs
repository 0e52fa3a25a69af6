using System;

namespace Agilent.B1500.InterOpModels
{
    /// <summary>
    /// A marshal-by-reference object whose lease never expires, so a proxy handed to another
    /// application domain stays usable for as long as the object lives.
    /// </summary>
    public abstract class AutoMarshalByRefObject : MarshalByRefObject
    {
        #region MarshalByRefObject Members

        /// <summary>
        /// A null lifetime service means an infinite lease.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        #endregion
    }
}
