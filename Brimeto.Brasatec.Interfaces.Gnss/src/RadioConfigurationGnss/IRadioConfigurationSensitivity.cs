/*
 * Radio configuration with a RadioSensitivityMode; ListSupportedSensitivityModes and IsSupported
 * say which of High, Medium, Low and Off apply.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
  public interface IRadioConfigurationSensitivity : IRadioConfigurationGnss
  {
    IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes();

    bool IsSupported(RadioSensitivityMode sensitivity);

    RadioSensitivityMode Sensitivity { get; set; }
  }
}
