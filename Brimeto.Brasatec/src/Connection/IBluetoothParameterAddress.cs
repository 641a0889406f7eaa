/*
 * Bluetooth parameter that identifies a device by an address string.
 */
namespace Brimeto.Brasatec.Connection;

public interface IBluetoothParameterAddress : IBluetoothParameter
{
    string Address { get; set; }
}
