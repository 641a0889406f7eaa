namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Additional parameter of a measurement task; one per type in a MeasurementSettings.
  /// </summary>
  public interface IMeasurementParameter
  {
    MeasurementParameterType Type { get; }
  }
}
