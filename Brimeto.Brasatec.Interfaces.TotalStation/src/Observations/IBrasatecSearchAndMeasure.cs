namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Search for a target followed by a measurement.
  /// </summary>
  public interface IBrasatecSearchAndMeasure : IBrasatecInterface
  {
  }
}
