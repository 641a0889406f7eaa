/*
 * Serves as the base for RTK initialization. A subclass implements the synchronous Reset, and
 * BeginReset and EndReset run it through AsyncHelper. The interface type is fixed as
 * RtkInitialization.
 */
using System;

using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RtkInitialization
{
    public abstract class BrasatecRtkInitializationBase : IBrasatecRtkInitialization
    {
        #region IBrasatecRtkInitialization
        public abstract void Reset();

        public virtual IAsyncResult BeginReset(AsyncCallback callback, object state)
        {
            // The returned IAsyncResult is what EndReset expects; the one-argument overload passes
            // a null state.
            return AsyncHelper.BeginMethod(Reset, callback, state);
        }

        public virtual IAsyncResult BeginReset(AsyncCallback callback)
        {
            return BeginReset(callback, null);
        }

        public virtual void EndReset(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
        #endregion


        public InterfaceType InterfaceType
        {
            get
            {
                return InterfaceTypeGnss.RtkInitialization;
            }
        }
    }
}
