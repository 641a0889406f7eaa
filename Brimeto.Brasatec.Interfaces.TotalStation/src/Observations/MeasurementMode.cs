namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Measurement speed. Normal is another name of Standard.
  /// </summary>
  public enum MeasurementMode
  {
    Standard,
    Fast,
    Normal = Standard
  }
}
