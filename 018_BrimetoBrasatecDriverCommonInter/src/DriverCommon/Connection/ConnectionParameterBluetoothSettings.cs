using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// COM port of a local Bluetooth serial link.
    /// </summary>
    public class ConnectionParameterBluetoothSettings : IConnectionParameterBluetoothSettings
    {
        public ConnectionParameterBluetoothSettings(int port)
        {
            Port = port;
        }

        /// <summary>
        /// Stands for ConnectionParameterType.Bluetooth, which the callers use and 008's enum
        /// does not have yet.
        /// </summary>
        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.SerialSettings; }
        }

        public int Port { get; set; }
    }
}
