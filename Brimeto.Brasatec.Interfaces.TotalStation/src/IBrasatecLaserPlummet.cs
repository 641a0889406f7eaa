namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Laser plummet of the instrument.
  /// </summary>
  public interface IBrasatecLaserPlummet : IBrasatecInterface
  {
  }
}
