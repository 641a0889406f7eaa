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

        /// <summary>
        /// Stands for ConnectionParameterType.SETTOPM1 (SetTopM1 in 016), which the callers use
        /// and 008's enum does not have yet.
        /// </summary>
        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.IPSettings; }
        }
    }
}
