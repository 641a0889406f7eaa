/*
 * Declares the contract for a survey data log. A caller queries which session types and log
 * parameter types are supported, creates parameters, starts a session with LogSettings, and later
 * ends it. Starting and ending each come as a blocking call and as a Begin/End pair, where End
 * takes the IAsyncResult that Begin returned.
 */
using System;
using System.Collections.Generic;
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
	public interface IBrasatecDataLogSurveyBeta : IBrasatecInterface
	{
		SurveyMotionState CurrentSurveyMotionState
		{
			get;
		}

		ISurveyLogSession RunningSurveyLogSession
		{
			get;
		}

		LogSettings CurrentLogSettings
		{
			get;
		}

		double LogInterval
		{
			get;
		}

		bool IsLoggingActive
		{
			get;
		}

		ISurveyLogSession StartSurvey(LogSettings logSettings);

		IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback, object state);

		IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback);

		ISurveyLogSession EndStartSurvey(IAsyncResult asyncResult);

		void EndSurvey();

		IAsyncResult BeginEndSurvey(AsyncCallback callback, object state);

		IAsyncResult BeginEndSurvey(AsyncCallback callback);

		void EndEndSurvey(IAsyncResult asyncResult);

		IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();

		bool IsSupported(SurveyLogSessionType surveyLogSessionType);

		IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType);

		bool IsSupported(SurveyLogSessionType surveyLogSessionType, LogParameterType logParameterType);

		/// <summary>
		/// The typed LogParameterType argument fixes TLogParameter, so the caller gets the matching
		/// parameter type without a cast.
		/// </summary>
		TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter;
	}
}
