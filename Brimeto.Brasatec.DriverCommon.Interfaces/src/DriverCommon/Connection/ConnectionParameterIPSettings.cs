using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Host and port of a TCP/IP link; host empty and port 0 until set.
    /// </summary>
    public class ConnectionParameterIPSettings : IConnectionParameterIPSettings
    {
        public ConnectionParameterIPSettings()
        {
            Host = string.Empty;
        }

        public virtual ConnectionParameterType Type
        {
            get { return ConnectionParameterType.IPSettings; }
        }

        public string Host { get; set; }

        public int Port { get; set; }

        public ICommunicator Communicator { get; set; }
    }
}
