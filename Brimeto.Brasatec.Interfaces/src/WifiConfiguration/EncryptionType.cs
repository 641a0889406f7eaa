namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// 
    /// </summary>
    public enum EncryptionType
    {
        /// <summary>
        /// 
        /// </summary>
        None = 0,

        /// <summary>
        /// 
        /// </summary>
        Wep,

        /// <summary>
        /// 
        /// </summary>
        Wpa,

        /// <summary>
        /// 
        /// </summary>
        WPA2,
    }
}
