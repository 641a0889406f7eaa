using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// The Wi-Fi mode together with the parameters that configure it.
    /// </summary>
    public class WifiSettings
    {
        public WifiSettings(WifiMode mode, IEnumerable<IWifiParameter> parameters)
        {
            Mode = mode;
            Parameters = new List<IWifiParameter>(parameters);
        }

        public WifiMode Mode { get; private set; }

        public IEnumerable<IWifiParameter> Parameters { get; private set; }
    }
}
