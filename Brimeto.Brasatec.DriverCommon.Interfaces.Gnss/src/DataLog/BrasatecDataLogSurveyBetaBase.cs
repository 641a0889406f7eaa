/*
 * Provides the survey data-logging interface of a GNSS receiver driver. Subclasses supply the
 * survey state, the start and end of a survey, and the lists of supported session types and log
 * parameters. The Begin/End pairs wrap the abstract synchronous StartSurvey and EndSurvey through
 * AsyncHelper, so a subclass writes only the synchronous body. The IsSupported checks build on the
 * subclass's lists, and CreateLogParameter works from the shared LogParameterType instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    public abstract class BrasatecDataLogSurveyBetaBase : IBrasatecDataLogSurveyBeta
    {
        #region IBrasatecDataLogSurveyBeta
        public abstract ISurveyLogSession RunningSurveyLogSession { get; set; }
        public abstract LogSettings CurrentLogSettings { get; set; }
        public abstract double LogInterval { get; set; }
        public abstract bool IsLoggingActive { get; set; }
        public abstract SurveyMotionState CurrentSurveyMotionState { get; set; }
        public abstract ISurveyLogSession StartSurvey(LogSettings logSettings);

        /// <summary>
        /// Hands StartSurvey, its settings, the callback and the caller's state to AsyncHelper; the
        /// IAsyncResult returned here is what EndStartSurvey needs to get the session.
        /// </summary>
        public virtual IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<LogSettings, ISurveyLogSession>(StartSurvey, logSettings, callback, state);
        }

        /// <summary>
        /// Same as the three-argument overload, with a null state object.
        /// </summary>
        public virtual IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback)
        {
            return BeginStartSurvey(logSettings, callback, null);
        }

        /// <summary>
        /// Gets the ISurveyLogSession produced by the StartSurvey run that asyncResult belongs to.
        /// </summary>
        public virtual ISurveyLogSession EndStartSurvey(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<ISurveyLogSession>(asyncResult);
        }

        public abstract void EndSurvey();

        public virtual IAsyncResult BeginEndSurvey(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(EndSurvey, callback, state);
        }

        public virtual IAsyncResult BeginEndSurvey(AsyncCallback callback)
        {
            return BeginEndSurvey(callback, null);
        }

        public virtual void EndEndSurvey(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public abstract IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();
        public abstract IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType);

        /// <summary>
        /// Queries ListSupportedSessionTypes again on each call and does a linear Contains, so the
        /// answer follows whatever the subclass lists at that moment.
        /// </summary>
        public virtual bool IsSupported(SurveyLogSessionType surveyLogSessionType)
        {
            return ListSupportedSessionTypes().Contains(surveyLogSessionType);
        }

        /// <summary>
        /// Only the parameters listed for the given session type count, so a parameter listed only
        /// under another session type gives false.
        /// </summary>
        public virtual bool IsSupported(SurveyLogSessionType surveyLogSessionType, LogParameterType logParameterType)
        {
            return ListSupportedSurveyLogParameters(surveyLogSessionType).Contains(logParameterType);
        }

        /// <summary>
        /// Picks the concrete parameter class by comparing the argument's runtime type with that of
        /// each shared LogParameterType instance, in this fixed order. For example, passing
        /// LogParameterType.LogDuration matches the second test and yields a new
        /// LogDurationParameter. With no match the result is default(TLogParameter), which is null
        /// when TLogParameter is a reference type.
        /// </summary>
        public virtual TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter
        {
            if (logParameterType.GetType() == LogParameterType.LogAntennaHeight.GetType())
            {
                // The cast goes through ILogParameter because C# does not allow a direct cast from
                // a concrete class to a type parameter. If TLogParameter is not compatible with
                // the created object, the cast throws InvalidCastException.
                return (TLogParameter)(ILogParameter)new LogAntennaHeightParameter();
            }
            if (logParameterType.GetType() == LogParameterType.LogDuration.GetType())
            {
                return (TLogParameter)(ILogParameter)new LogDurationParameter();
            }
            if (logParameterType.GetType() == LogParameterType.LogPointCode.GetType())
            {
                return (TLogParameter)(ILogParameter)new LogPointCodeParameter();
            }
            if (logParameterType.GetType() == LogParameterType.LogPointName.GetType())
            {
                return (TLogParameter)(ILogParameter)new LogPointNameParameter();
            }
            if (logParameterType.GetType() == LogParameterType.LogInterval.GetType())
            {
                return (TLogParameter)(ILogParameter)new LogIntervalParameter();
            }
            if (logParameterType.GetType() == LogParameterType.LogStartTime.GetType())
            {
                return (TLogParameter)(ILogParameter)new LogStartTimeParameter();
            }
            if (logParameterType.GetType() == LogParameterType.LogFastStaticTime.GetType())
            {
                return (TLogParameter)(ILogParameter)new LogFastStaticTimeParameter();
            }
            return default(TLogParameter);
        }
        #endregion

        /// <summary>
        /// Non-virtual, so subclasses inherit DataLogSurvey as the interface type rather than
        /// overriding it.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get
            {
                return InterfaceTypeGnss.DataLogSurvey;
            }
        }
    }
}
