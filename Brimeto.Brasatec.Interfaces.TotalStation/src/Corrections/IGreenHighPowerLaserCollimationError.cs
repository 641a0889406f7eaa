namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
  /// <summary>
  ///   Collimation error of the green high power laser.
  /// </summary>
  public interface IGreenHighPowerLaserCollimationError : ICollimationError
  {
  }
}
