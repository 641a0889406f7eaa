/*
 * External-communicator parameter that adds a host name and a port.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterIPSettings : IConnectionParameterExternalSettings, IConnectionParameter
{
    string Host { get; set; }

    int Port { get; set; }
}
