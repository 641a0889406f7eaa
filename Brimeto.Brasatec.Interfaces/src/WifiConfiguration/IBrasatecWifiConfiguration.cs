using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// 
    /// </summary>
    public interface IBrasatecWifiConfiguration : IBrasatecInterface
    {
        /// <summary>
        /// Retrieves the list of available wifi parameter type objects supported.
        /// </summary>
        IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes();

        /// <summary>
        /// Retrieves the Wi-Fi modes supported.
        /// </summary>
        IEnumerable<WifiMode> ListSupportedWifiModes();

        /// <summary>
        /// Retrieves the wifi parameter types supported in a given mode.
        /// </summary>
        IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes(WifiMode mode);

        /// <summary>
        /// Determines if a specific wifi parameter type is supported by this device.
        /// </summary>
        /// <returns>True if supported, false if not supported.</returns>
        bool IsSupported(WifiParameterType wifiParameterType);

        /// <summary>
        /// Creates a parameter of a given type.
        /// </summary>
        IWifiParameter CreateWifiParameter(WifiParameterType parameterType);

        /// <summary>
        /// Creates a parameter of a given type.
        /// </summary>
        TWifiParameter CreateWifiParameter<TWifiParameter>(WifiParameterType<TWifiParameter> parameterType) where TWifiParameter : IWifiParameter;

        /// <summary>
        /// Sets the instrument wifi settings that differ from the ones supplied.
        /// </summary>
        /// <param name="settings">Containing parameter type and corresponding value pairs.</param>
        void SetWifiSettings(WifiSettings settings);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback, object state);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback);

        /// <summary>
        /// 
        /// </summary>
        void EndSetWifiSettings(IAsyncResult asyncResult);

        /// <summary>
        /// Retrieves the instrument WiFi settings. Could throw exceptions.
        /// </summary>
        /// <returns>Containing parameter type and corresponding value pairs.</returns>
        WifiSettings GetWifiSettings();

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback);

        /// <summary>
        /// 
        /// </summary>
        WifiSettings EndGetWifiSettings(IAsyncResult asyncResult);
    }
}
