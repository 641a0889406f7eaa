namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Measurement of several points.
  /// </summary>
  public interface IBrasatecMeasurePoints : IBrasatecInterface
  {
  }
}
