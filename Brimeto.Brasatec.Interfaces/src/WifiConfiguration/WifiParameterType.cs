namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    public class WifiParameterType
    {
        public static readonly WifiParameterType<IWifiParameterChannel> Channel =
            new WifiParameterType<IWifiParameterChannel>("Channel");

        public static readonly WifiParameterType<IWifiParameterSSID> SSID =
            new WifiParameterType<IWifiParameterSSID>("SSID");

        public static readonly WifiParameterType<IWifiParameterEncryption> Encryption =
            new WifiParameterType<IWifiParameterEncryption>("Encryption");

        public static readonly WifiParameterType<IWifiParameterRestrictions> Restrictions =
            new WifiParameterType<IWifiParameterRestrictions>("Restrictions");

        private readonly string name;

        protected WifiParameterType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
