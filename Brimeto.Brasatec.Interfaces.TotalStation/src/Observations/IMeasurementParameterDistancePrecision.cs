namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Requested distance standard deviation in meters, within the given limits.
  /// </summary>
  public interface IMeasurementParameterDistancePrecision : IMeasurementParameter
  {
    double StandardDeviation { get; set; }
    double StandardDeviationMinLimit { get; }
    double StandardDeviationMaxLimit { get; }
  }
}
