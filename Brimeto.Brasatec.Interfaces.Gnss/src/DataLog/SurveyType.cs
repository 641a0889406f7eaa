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
    // Names the driver uses; an alias names the member above with the same value.
    SingleStatic,
    Roving = ContKinematic
  }
}
