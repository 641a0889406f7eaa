namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Achieved precision of the horizontal and vertical angle.
  /// </summary>
  public interface IAnglePrecisionObservation : IObservation
  {
    double HorizontalAnglePrecision { get; }
    double VerticalAnglePrecision { get; }
  }
}
