namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Horizontal and vertical angle in radians.
  /// </summary>
  public interface IAngleObservation : IObservation
  {
    SphericalAngles Angles { get; }
  }
}
