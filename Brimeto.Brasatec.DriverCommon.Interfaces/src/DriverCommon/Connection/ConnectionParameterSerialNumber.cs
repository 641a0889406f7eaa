using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Serial number of the instrument to connect to; empty until set.
    /// </summary>
    public class ConnectionParameterSerialNumber : IConnectionParameterSerialNumber
    {
        public ConnectionParameterSerialNumber()
        {
            SerialNumber = string.Empty;
        }

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.SerialNumber; }
        }

        public string SerialNumber { get; set; }
    }
}
