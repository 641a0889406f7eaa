/*
 * External-communicator parameter that adds a port number and a device name.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterSerialSettings : IConnectionParameterExternalSettings, IConnectionParameter
{
    int Port { get; set; }

    string DeviceName { get; set; }
}
