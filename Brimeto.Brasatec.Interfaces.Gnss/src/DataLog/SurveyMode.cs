namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  /// <summary>
  /// NoSurvey is declared first, so it is the default zero value.
  /// </summary>
  public enum SurveyMode
  {
    NoSurvey,
    Auto,
    Manual,
    Scheduled,
    // Logging modes the receiver reports.
    LogSuspended,
    SaveLog,
    Sleep,
    RealtimeKinematic
  }
}
