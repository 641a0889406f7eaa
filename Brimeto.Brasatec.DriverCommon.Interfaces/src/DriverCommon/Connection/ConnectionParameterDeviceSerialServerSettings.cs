using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Host and port of a device serial server, which relays the instrument's serial link.
    /// </summary>
    public class ConnectionParameterDeviceSerialServerSettings : ConnectionParameterIPSettings
    {
        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.DeviceSerialServer; }
        }
    }
}
