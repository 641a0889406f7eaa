/*
 * Fixes the session type for two levels of survey log session bases; drivers supply everything
 * else.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public abstract class StaticSingleSurveyLogSessionBase : SurveyLogSessionBase, IStaticSingleSurveyLogSession
	{
		public override SurveyLogSessionType SurveyLogSessionType 
		{
			get
			{
				return SurveyLogSessionType.StaticSingle;
			}
		}
	}

	public abstract class ScheduledStaticSingleSurveyLogSessionBase : StaticSingleSurveyLogSessionBase, IScheduledStaticSingleSurveyLogSession
	{
		#region Implementation of SurveyLogSessionBeta

		/// <summary>
		/// Overrides the parent's StaticSingle again, so subclasses report ScheduledStaticSingle
		/// while still counting as static single sessions.
		/// </summary>
		public override SurveyLogSessionType SurveyLogSessionType
		{
			get { return SurveyLogSessionType.ScheduledStaticSingle; }
		}
		#endregion

	}
}
