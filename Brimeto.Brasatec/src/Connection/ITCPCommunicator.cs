/*
 * Communicator addressed by IP address and port, with a flag for SSL.
 */
namespace Brimeto.Brasatec.Connection;

public interface ITCPCommunicator : ICommunicator
{
    string IpAddress { get; set; }

    int Port { get; set; }

    bool UseSSL { get; set; }
}
