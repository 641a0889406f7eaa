/*
 * Parameter that supplies a caller-provided communicator for the connection.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterExternalSettings : IConnectionParameter
{
    ICommunicator Communicator { get; set; }
}
