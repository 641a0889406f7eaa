/*
 * Supplies the shared part of a status light driver. Subclasses provide the list of supported
 * light types and the synchronous create, get and set operations. This base derives the type
 * support check and the Begin/End asynchronous pairs from those members. Each Begin method hands
 * the matching synchronous abstract method to AsyncHelper, along with its argument, callback and
 * state. Each End method passes the resulting IAsyncResult back to AsyncHelper to obtain the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.StatusLight;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// Base class for <c>IBrasatecStatusLight</c> objects.  
    /// </summary>
    public abstract class BrasatecStatusLightBase : IBrasatecStatusLight
    {
        #region IBrasatecInterface implementation

        public InterfaceType InterfaceType
        {
            // Fixed tag shared by every subclass; the property is not virtual, so subclasses
            // cannot change it.
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.StatusLight; }
        }

        #endregion

        #region IBrasatecStatusLight implementation

        public abstract IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        public virtual bool IsSupported(StatusLightType type)
        {
            // Calls the abstract list on every check, so a subclass that builds the list on demand
            // pays that cost on each call. An empty list makes every type unsupported.
            return ListSupportedStatusLightTypes().Contains(type);
        }

        public abstract IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);
        public abstract IStatusLightConfiguration CreateStatusLightConfiguration();
        public abstract IStatusLightConfiguration GetStatusLightConfiguration(StatusLightType type);
        public abstract void SetStatusLightConfiguration(IStatusLightConfiguration statusLightConfiguration);

        public virtual IAsyncResult BeginGetStatusLightConfiguration(StatusLightType type, AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod<StatusLightType, IStatusLightConfiguration>(GetStatusLightConfiguration, type, asyncCallback, state);
        }

        public virtual IAsyncResult BeginGetStatusLightConfiguration(StatusLightType type, AsyncCallback asyncCallback)
        {
            // Shorter overload that forwards with a null state object.
            return BeginGetStatusLightConfiguration(type, asyncCallback, null);
        }

        public virtual IStatusLightConfiguration EndGetStatusLightConfiguration(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IStatusLightConfiguration>(asyncResult);
        }
        
        public virtual IAsyncResult BeginSetStatusLightConfiguration(IStatusLightConfiguration statusLightConfiguration, AsyncCallback asyncCallback, object state)
        {
            // Uses the single-argument, no-result overload of AsyncHelper.BeginMethod because
            // SetStatusLightConfiguration returns void.
            return AsyncHelper.BeginMethod<IStatusLightConfiguration>(SetStatusLightConfiguration, statusLightConfiguration, asyncCallback, state);
        }

        public virtual IAsyncResult BeginSetStatusLightConfiguration(IStatusLightConfiguration statusLightConfiguration, AsyncCallback asyncCallback)
        {
            return BeginSetStatusLightConfiguration(statusLightConfiguration, asyncCallback, null);
        }

        public virtual void EndSetStatusLightConfiguration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
