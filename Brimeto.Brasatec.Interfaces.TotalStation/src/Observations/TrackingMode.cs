namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Speed of the tracking measurements.
  /// </summary>
  public enum TrackingMode
  {
    Standard,
    Fast
  }
}
