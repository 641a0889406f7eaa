using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Radio link to a single instrument; channels 1 to 30, as in floating radio mode.
    /// </summary>
    public class ConnectionParameterRadioSingleSettings : ConnectionParameterRadioSettings
    {
        public ConnectionParameterRadioSingleSettings(int port, int channel, int networkId)
            : base(port, channel, networkId, 1, 30)
        {
        }

        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.RadioSingle; }
        }
    }
}
