/*
 * Wraps a survey motion state as a log info item of type SurveyMotionState; only the constructor
 * sets the value, so the object is immutable.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogSurveyMotionState : ILogSurveyMotionState
	{
		public LogSurveyMotionState(SurveyMotionState surveyMotionState)
		{
			SurveyMotionState = surveyMotionState;
		}
		public SurveyMotionState SurveyMotionState { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.SurveyMotionState; }
		}
	}
}
