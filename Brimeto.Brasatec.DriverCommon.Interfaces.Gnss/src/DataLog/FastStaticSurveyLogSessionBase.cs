/*
 * Serves as the base for fast-static survey log sessions. A subclass implements starting,
 * cancelling and storing a measurement, each of which takes the LogSettings for that measurement.
 * The Begin/End pairs here run those synchronous methods through AsyncHelper. The session type is
 * fixed to FastStatic, and the current log settings can be replaced only from within the class
 * hierarchy.
 */
using System;

using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    public abstract class FastStaticSurveyLogSessionBase : SurveyLogSessionBase, IFastStaticSurveyLogSession
    {
        #region IFastStaticSurveyLogSession

        /// <summary>
        /// Public getter with a protected setter, so code outside this class and its subclasses
        /// cannot replace the settings.
        /// </summary>
        public override LogSettings CurrentLogSettings { get; protected set; }
        public abstract void StartMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Wraps StartMeasurement with AsyncHelper; the returned IAsyncResult is what
        /// EndStartMeasurement needs to complete the call.
        /// </summary>
        public virtual IAsyncResult BeginStartMeasurement(LogSettings measureLogSettings, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<LogSettings>(StartMeasurement, measureLogSettings, callback, state);
        }

        public virtual IAsyncResult BeginStartMeasurement(LogSettings measureLogSettings, AsyncCallback callback)
        {
            return BeginStartMeasurement(measureLogSettings, callback, null);
        }

        public virtual void EndStartMeasurement(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public abstract void CancelMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// The settings object is passed through to CancelMeasurement as given, along with the
        /// callback and state.
        /// </summary>
        public virtual IAsyncResult BeginCancelMeasurement(LogSettings measureLogSettings, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<LogSettings>(CancelMeasurement, measureLogSettings, callback, state);
        }

        public virtual IAsyncResult BeginCancelMeasurement(LogSettings measureLogSettings, AsyncCallback callback)
        {
            return BeginCancelMeasurement(measureLogSettings, callback, null);
        }

        public virtual void EndCancelMeasurement(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public abstract void StoreMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Runs StoreMeasurement through AsyncHelper like the other operations; EndStoreMeasurement
        /// returns no value.
        /// </summary>
        public virtual IAsyncResult BeginStoreMeasurement(LogSettings measureLogSettings, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<LogSettings>(StoreMeasurement, measureLogSettings, callback, state);
        }

        public virtual IAsyncResult BeginStoreMeasurement(LogSettings measureLogSettings, AsyncCallback callback)
        {
            return BeginStoreMeasurement(measureLogSettings, callback, null);
        }

        public virtual void EndStoreMeasurement(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
        #endregion

        public override IReceiverFileInfo LogFileInfo { get; set; }

        /// <summary>
        /// Overrides the base as FastStatic and is not abstract, so subclasses inherit this value
        /// unless they override it again.
        /// </summary>
        public override SurveyLogSessionType SurveyLogSessionType
        {
            get
            {
                return SurveyLogSessionType.FastStatic;
            }
        }
    }
}
