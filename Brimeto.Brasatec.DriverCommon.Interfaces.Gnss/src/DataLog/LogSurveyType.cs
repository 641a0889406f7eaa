/*
 * Wraps a survey type as a log info item of type SurveyType; the value is set only at
 * construction.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogSurveyType : ILogSurveyType
	{
		public LogSurveyType(SurveyType surveyType)
		{
			SurveyType = surveyType;
		}

		public SurveyType SurveyType { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.SurveyType; }
		}
	}
}
