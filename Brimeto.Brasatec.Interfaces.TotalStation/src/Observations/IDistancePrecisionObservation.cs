namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Achieved slope distance precision.
  /// </summary>
  public interface IDistancePrecisionObservation : IObservation
  {
    double SlopeDistancePrecision { get; }
  }
}
