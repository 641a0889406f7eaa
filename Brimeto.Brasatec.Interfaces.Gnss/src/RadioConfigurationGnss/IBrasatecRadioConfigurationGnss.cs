/*
 * Radio setup surface. Callers check ListSupportedRadioModes or IsSupported, make a configuration
 * with CreateRadioConfiguration, set its members, and apply it with SetRadioConfiguration.
 * GetRadioConfiguration reads the current configuration. Get and set have Begin/End forms.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
  public interface IBrasatecRadioConfigurationGnss : IBrasatecInterface
  {
    IEnumerable<RadioProtocolType> ListSupportedRadioModes();

    bool IsSupported(RadioProtocolType mode);

    IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode);

    /// <summary>
    /// Returns the base type; test it against IRadioConfigurationAirLinkSpeed and the other
    /// sub-interfaces to reach their settings.
    /// </summary>
    IRadioConfigurationGnss GetRadioConfiguration();

    IAsyncResult BeginGetRadioConfiguration(AsyncCallback callback, object state);

    IAsyncResult BeginGetRadioConfiguration(AsyncCallback callback);

    IRadioConfigurationGnss EndGetRadioConfiguration(IAsyncResult asyncResult);

    void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration);

    IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationGnss radioConfiguration, AsyncCallback callback, object state);

    IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationGnss radioConfiguration, AsyncCallback callback);

    void EndSetRadioConfiguration(IAsyncResult asyncResult);
  }
}
