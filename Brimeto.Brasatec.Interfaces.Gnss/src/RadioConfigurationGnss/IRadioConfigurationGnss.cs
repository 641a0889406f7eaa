/*
 * Base of the radio configurations; Type holds its RadioProtocolType.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
  public interface IRadioConfigurationGnss
  {
    RadioProtocolType Type { get; }
  }
}
