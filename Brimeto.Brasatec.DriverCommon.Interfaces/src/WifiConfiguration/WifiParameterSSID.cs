using Brimeto.Brasatec.Interfaces.WifiConfiguration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.WifiConfiguration
{
  /// <summary>
  /// Network name (SSID) of the Wi-Fi.
  /// </summary>
  public class WifiParameterSSID : IWifiParameterSSID
  {
    public WifiParameterSSID(string ssid)
    {
      SSID = ssid;
    }

    public WifiParameterType Type
    {
      get { return WifiParameterType.SSID; }
    }

    public string SSID { get; set; }
  }
}
