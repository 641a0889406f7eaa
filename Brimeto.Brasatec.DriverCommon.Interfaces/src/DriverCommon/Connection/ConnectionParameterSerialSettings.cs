using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// COM port of a serial link. Port numbers start at 1, which is the default.
    /// </summary>
    public class ConnectionParameterSerialSettings : IConnectionParameterSerialSettings
    {
        public ConnectionParameterSerialSettings()
        {
            Port = 1;
            DeviceName = string.Empty;
        }

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.SerialSettings; }
        }

        public int Port { get; set; }

        public string DeviceName { get; set; }

        public ICommunicator Communicator { get; set; }
    }
}
