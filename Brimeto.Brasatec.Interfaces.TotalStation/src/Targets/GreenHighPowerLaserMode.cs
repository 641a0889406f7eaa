namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Operating mode of the green high power laser.
  /// </summary>
  public enum GreenHighPowerLaserMode
  {
    PointLaser,
    ParallelLight,
    Focus
  }
}
