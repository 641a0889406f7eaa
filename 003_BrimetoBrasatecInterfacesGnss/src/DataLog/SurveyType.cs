namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  /// <summary>
  /// This is a separate enum from SurveyMotionState even where names overlap, so converting between
  /// them needs an explicit mapping.
  /// </summary>
  public enum SurveyType
  {
    NoSurvey,
    Static,
    FastStatic,
    ContKinematic,
  }
}
