/*
 * Radio configuration with an Int32 air-link Speed; ListSupportedSpeedRates and IsSupported give
 * the allowed values.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
  public interface IRadioConfigurationAirLinkSpeed : IRadioConfigurationGnss
  {
    IEnumerable<Int32> ListSupportedSpeedRates();

    bool IsSupported(Int32 speed);

    Int32 Speed { get; set; }
  }
}
