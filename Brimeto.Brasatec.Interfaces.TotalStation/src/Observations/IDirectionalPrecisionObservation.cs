namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Achieved directional precision.
  /// </summary>
  public interface IDirectionalPrecisionObservation : IObservation
  {
    double DirectionalPrecision { get; }
  }
}
