namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// 
    /// </summary>
    public interface IWifiParameterSSID : IWifiParameter
    {
        /// <summary>
        /// 
        /// </summary>
        string SSID { get; set; }
    }
}
