namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Slope distance in meters.
  /// </summary>
  public interface IDistanceObservation : IObservation
  {
    double SlopeDistance { get; }
  }
}
