namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// 
    /// </summary>
    public interface IWifiParameter
    {
        /// <summary>
        /// 
        /// </summary>
        WifiParameterType Type { get; }
    }
}
