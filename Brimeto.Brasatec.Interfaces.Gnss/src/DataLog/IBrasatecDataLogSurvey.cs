/*
 * Declares the survey-logging surface of a receiver interface. Callers check
 * ListSupportedSessionTypes and the IsSupported overloads, build parameters through
 * CreateLogParameter, and start a survey with StartSurvey, which returns the running
 * ISurveyLogSession. EndSurvey stops it. Start and stop each also come as a Begin/End pair.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface IBrasatecDataLogSurvey : IBrasatecInterface
  {
    SurveyMotionState CurrentSurveyMotionState { get; }

    ISurveyLogSession RunningSurveyLogSession { get; }

    LogSettings CurrentLogSettings { get; }

    double LogInterval { get; }

    bool IsLoggingActive { get; }

    ISurveyLogSession StartSurvey(LogSettings logSettings);

    IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback, object state);

    IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback);

    /// <summary>
    /// Takes the IAsyncResult from either BeginStartSurvey overload and yields the session.
    /// </summary>
    ISurveyLogSession EndStartSurvey(IAsyncResult asyncResult);

    void EndSurvey();

    IAsyncResult BeginEndSurvey(AsyncCallback callback, object state);

    IAsyncResult BeginEndSurvey(AsyncCallback callback);

    /// <summary>
    /// EndEndSurvey completes BeginEndSurvey; EndSurvey is the synchronous stop.
    /// </summary>
    void EndEndSurvey(IAsyncResult asyncResult);

    IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();

    bool IsSupported(SurveyLogSessionType surveyLogSessionType);

    IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType);

    bool IsSupported(SurveyLogSessionType surveyLogSessionType, LogParameterType logParameterType);

    TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter;
  }
}
