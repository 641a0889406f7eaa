/*
 * Holds the chosen Bluetooth parameter and creates one from an address string or a port number.
 */
namespace Brimeto.Brasatec.Connection;

public interface IBluetoothSettings
{
    IBluetoothParameter BluetoothParameter { get; set; }

    IBluetoothParameterAddress CreateBluetoothParameter(string address);

    IBluetoothParameterComPort CreateBluetoothParameter(int port);
}
