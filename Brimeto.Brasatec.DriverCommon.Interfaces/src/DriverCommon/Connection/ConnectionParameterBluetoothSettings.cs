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

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.Bluetooth; }
        }

        public int Port { get; set; }
    }
}
