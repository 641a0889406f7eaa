/*
 * Event data carrying one SurveyState value, fixed at construction and read-only afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	public class SurveyStateChangedEventArgs : EventArgs
	{
		public SurveyState SurveyState
		{
			get;
			private set;
		}

		public SurveyStateChangedEventArgs(SurveyState surveyState)
		{
			SurveyState = surveyState;
		}
	}
}
