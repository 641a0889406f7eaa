/*
 * Radio configuration that turns the scrambler on or off.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
  public interface IRadioConfigurationScrambler : IRadioConfigurationGnss
  {
    bool ScramblerOn { get; set; }
  }
}
