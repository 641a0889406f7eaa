using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Host and port of a SETTOP M1 box.
    /// </summary>
    public class ConnectionParameterSETTOPM1Settings : ConnectionParameterIPSettings
    {
        public ConnectionParameterSETTOPM1Settings(int port, string host)
        {
            Port = port;
            Host = host;
        }

        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.SETTOPM1; }
        }
    }
}
