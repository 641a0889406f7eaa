/*
 * Gives drivers a base for reading instrument error corrections. A subclass supplies only the
 * synchronous GetError. The Begin/End pair exposes it in the IAsyncResult pattern: BeginGetError
 * passes that method as a delegate to AsyncHelper.BeginMethod, and EndGetError passes the returned
 * IAsyncResult to AsyncHelper.EndMethod. Each Begin call is paired with one EndGetError of the
 * same error type.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    using System;

    using Brimeto.Brasatec.Interfaces.TotalStation;
    using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

    using IInstrumentError = Brimeto.Brasatec.Interfaces.Corrections.IInstrumentError;

    public abstract class BrasatecCorrectionValuesBase : IBrasatecCorrectionValues
    {
        public abstract TInstrumentError GetError<TInstrumentError>() where TInstrumentError : IInstrumentError;

        public virtual IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback, object state) where TInstrumentError : IInstrumentError
        {
            return AsyncHelper.BeginMethod<TInstrumentError>(this.GetError<TInstrumentError>, callback, state);
        }

        /// <summary>
        /// Overload without state; it forwards to the three-argument form with a null state object.
        /// </summary>
        public virtual IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback) where TInstrumentError : IInstrumentError
        {
            return this.BeginGetError<TInstrumentError>(callback, null);
        }

        public virtual TInstrumentError EndGetError<TInstrumentError>(IAsyncResult asyncResult) where TInstrumentError : IInstrumentError
        {
            return AsyncHelper.EndMethod<TInstrumentError>(asyncResult);
        }

        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            get
            {
                // Fixed tag identifying this object as the correction values interface.
                return InterfaceTypeTotalStation.CorrectionValues;
            }
        }
    }
}
