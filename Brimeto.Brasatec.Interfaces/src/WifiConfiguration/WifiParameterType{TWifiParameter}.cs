namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    public class WifiParameterType<TWifiParameter> : WifiParameterType
        where TWifiParameter : IWifiParameter
    {
        public WifiParameterType(string name) : base(name)
        {
        }
    }
}
