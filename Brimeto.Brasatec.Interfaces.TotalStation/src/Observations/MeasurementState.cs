namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   State of a measurement task.
  /// </summary>
  public enum MeasurementState
  {
    Idle,
    Starting,
    Stopping,
    Ready
  }
}
