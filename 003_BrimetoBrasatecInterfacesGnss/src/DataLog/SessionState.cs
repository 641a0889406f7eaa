namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  /// <summary>
  /// Waiting is declared first, so it is the default zero value.
  /// </summary>
  public enum SessionState
  {
    Waiting,
    Active,
    Ready
  }
}
