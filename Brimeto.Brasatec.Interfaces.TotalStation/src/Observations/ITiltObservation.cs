namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Tilt along the trunnion axis and along the line of sight.
  /// </summary>
  public interface ITiltObservation : IObservation
  {
    double Trunnion { get; }
    double Sighting { get; }
  }
}
