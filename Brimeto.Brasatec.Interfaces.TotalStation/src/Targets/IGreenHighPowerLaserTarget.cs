namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Green high power laser target.
  /// </summary>
  public interface IGreenHighPowerLaserTarget : ITarget
  {
    GreenHighPowerLaserMode LaserMode { get; set; }
    /// <summary>
    ///   Laser distance in meters.
    /// </summary>
    double Distance { get; set; }
    GreenHighPowerLaserState State { get; }
    void SetState(GreenHighPowerLaserState state);
  }
}
