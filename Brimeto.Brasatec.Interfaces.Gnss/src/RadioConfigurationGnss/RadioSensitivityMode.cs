/*
 * Radio sensitivity levels. High is 0, so the default is High, not Off.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
  public enum RadioSensitivityMode
  {
    High,
    Medium,
    Low,
    Off,
  }
}
