using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// PIN of the instrument; empty until set.
    /// </summary>
    public class ConnectionParameterPin : IConnectionParameterPin
    {
        public ConnectionParameterPin()
        {
            Pin = string.Empty;
        }

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.Pin; }
        }

        public string Pin { get; set; }
    }
}
