namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Kind of an additional measurement parameter. Speed is another name of Mode.
  /// </summary>
  public enum MeasurementParameterType
  {
    Mode,
    DistancePrecision,
    Speed = Mode
  }
}
