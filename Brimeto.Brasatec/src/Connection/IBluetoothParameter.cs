/*
 * Common base for Bluetooth parameters; Type tells which concrete variant an instance is.
 */
namespace Brimeto.Brasatec.Connection;

public interface IBluetoothParameter
{
    BluetoothParameterType Type { get; }
}
