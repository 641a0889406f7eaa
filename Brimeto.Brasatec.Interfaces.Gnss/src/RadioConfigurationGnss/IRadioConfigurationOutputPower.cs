/*
 * Radio configuration with a Double OutputPower, whose allowed values come from
 * ListSupportedOutputPowerModes and IsSupported.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
  public interface IRadioConfigurationOutputPower : IRadioConfigurationGnss
  {
    IEnumerable<Double> ListSupportedOutputPowerModes();

    bool IsSupported(Double outputPower);

    Double OutputPower { get; set; }
  }
}
