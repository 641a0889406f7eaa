namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   State of the tracking; a new tracking instance is Stopped.
  /// </summary>
  public enum TrackingState
  {
    Stopped,
    Starting,
    Tracking,
    Stopping
  }
}
