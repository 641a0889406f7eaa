/*
 * Bluetooth parameter that identifies a device by a COM port number.
 */
namespace Brimeto.Brasatec.Connection;

public interface IBluetoothParameterComPort : IBluetoothParameter
{
    int Port { get; set; }
}
