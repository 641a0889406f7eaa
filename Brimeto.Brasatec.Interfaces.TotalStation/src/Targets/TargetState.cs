namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Lock state of a target.
  /// </summary>
  public enum TargetState
  {
    Unknown,
    NotLocked,
    Locked
  }
}
