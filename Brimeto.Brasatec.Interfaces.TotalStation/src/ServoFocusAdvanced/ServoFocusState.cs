namespace Brimeto.Brasatec.Interfaces.TotalStation.ServoFocusAdvanced
{
  /// <summary>
  ///   State of the servo focus function.
  /// </summary>
  public enum ServoFocusState
  {
    Idle,
    Focusing
  }
}
