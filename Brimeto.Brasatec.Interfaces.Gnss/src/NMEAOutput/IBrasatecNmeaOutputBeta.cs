/*
 * NMEA output setup. Callers pick a supported NmeaDevicePort, create settings for it with
 * CreateNmeaOutputSettings, set the rates, and pass the settings to ConfigureNmeaOutput or its
 * Begin/End pair. NmeaOutputEvent raises the output events.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
  public interface IBrasatecNmeaOutputBeta : IBrasatecInterface
  {
    event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent;

    IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort();

    bool IsSupported(NmeaDevicePort nmeaDevicePort);

    void ConfigureNmeaOutput(INmeaOutputSettings outputSettings);

    IAsyncResult BeginConfigureNmeaOutput(INmeaOutputSettings nmeaOutputSettings, AsyncCallback callback, object state);

    IAsyncResult BeginConfigureNmeaOutput(INmeaOutputSettings nmeaOutputSettings, AsyncCallback callback);

    /// <summary>
    /// The generic overload returns TNmeaOutputSetting, typed by the port, so no cast is needed.
    /// </summary>
    TNmeaOutputSetting CreateNmeaOutputSettings<TNmeaOutputSetting>(NmeaDevicePort<TNmeaOutputSetting> nmeasDevicePort) where TNmeaOutputSetting : INmeaOutputSettings;

    void EndConfigureNmeaOutput(IAsyncResult asyncResult);

    INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeasDevicePort);
  }
}
