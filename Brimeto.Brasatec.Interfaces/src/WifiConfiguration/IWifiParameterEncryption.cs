using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// 
    /// </summary>
    public interface IWifiParameterEncryption : IWifiParameter
    {
        /// <summary>
        /// 
        /// </summary>
        IEnumerable<EncryptionType> ListSupportedEncryptions();

        /// <summary>
        /// 
        /// </summary>
        bool IsSupported(EncryptionType encryption);

        /// <summary>
        /// 
        /// </summary>
        EncryptionType Encryption { get; set; }

        /// <summary>
        /// 
        /// </summary>
        string Key { get; set; }

        /// <summary>
        /// 
        /// </summary>
        bool IsFactoryKey { get; }
    }
}
