using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Radio link through a base radio; channels 31 to 59, as in startup radio mode.
    /// </summary>
    public class ConnectionParameterRadioBaseSettings : ConnectionParameterRadioSettings
    {
        public ConnectionParameterRadioBaseSettings(int port, int channel, int networkId)
            : base(port, channel, networkId, 31, 59)
        {
        }

        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.RadioBase; }
        }
    }
}
