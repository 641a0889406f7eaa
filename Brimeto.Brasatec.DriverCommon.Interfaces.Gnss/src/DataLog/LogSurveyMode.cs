/*
 * Wraps a survey mode as a log info item of type SurveyMode, fixed once the object is constructed.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogSurveyMode : ILogSurveyMode
	{
		public LogSurveyMode(SurveyMode surveyMode)
		{
			SurveyMode = surveyMode;
		}
		public SurveyMode SurveyMode { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.SurveyMode; }
		}
	}
}
