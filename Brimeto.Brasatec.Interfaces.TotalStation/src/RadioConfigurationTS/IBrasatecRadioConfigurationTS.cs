namespace Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS
{
  /// <summary>
  ///   Radio configuration of a total station.
  /// </summary>
  public interface IBrasatecRadioConfigurationTS : IBrasatecInterface
  {
  }
}
