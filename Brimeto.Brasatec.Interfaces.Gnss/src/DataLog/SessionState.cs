namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  /// <summary>
  /// Waiting is declared first, so it is the default zero value.
  /// </summary>
  public enum SessionState
  {
    Waiting,
    Active,
    Ready,
    // Names the driver uses; an alias names the member above with the same value.
    Closed,
    Inprogress = Active
  }
}
