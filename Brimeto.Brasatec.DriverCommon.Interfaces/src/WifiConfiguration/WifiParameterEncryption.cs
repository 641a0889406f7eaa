using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.WifiConfiguration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.WifiConfiguration
{
  /// <summary>
  /// Encryption of the Wi-Fi and its key. The key is the one given, never a factory key.
  /// </summary>
  public class WifiParameterEncryption : IWifiParameterEncryption
  {
    private readonly IEnumerable<EncryptionType> _supportedEncryptions;
    private EncryptionType _encryption;

    public WifiParameterEncryption(IEnumerable<EncryptionType> supportedEncryptions, EncryptionType encryption, string key)
    {
      _supportedEncryptions = supportedEncryptions;
      _encryption = encryption;
      Key = key;
    }

    public WifiParameterType Type
    {
      get { return WifiParameterType.Encryption; }
    }

    public IEnumerable<EncryptionType> ListSupportedEncryptions()
    {
      return _supportedEncryptions;
    }

    public bool IsSupported(EncryptionType encryption)
    {
      return _supportedEncryptions.Contains(encryption);
    }

    /// <exception cref="ArgumentException">Value is not in the list of supported encryptions.</exception>
    public EncryptionType Encryption
    {
      get { return _encryption; }
      set
      {
        if (!IsSupported(value))
        {
          throw new ArgumentException("Value is not in list of supported encryptions.", "value");
        }
        _encryption = value;
      }
    }

    public string Key { get; set; }

    public bool IsFactoryKey
    {
      get { return false; }
    }
  }
}
