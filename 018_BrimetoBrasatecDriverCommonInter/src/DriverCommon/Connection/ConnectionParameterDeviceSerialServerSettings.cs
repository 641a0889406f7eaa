using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Host and port of a device serial server, which relays the instrument's serial link.
    /// </summary>
    public class ConnectionParameterDeviceSerialServerSettings : ConnectionParameterIPSettings
    {
        /// <summary>
        /// Stands for ConnectionParameterType.DeviceSerialServer, which the callers use and 008's
        /// enum does not have yet.
        /// </summary>
        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.IPSettings; }
        }
    }
}
