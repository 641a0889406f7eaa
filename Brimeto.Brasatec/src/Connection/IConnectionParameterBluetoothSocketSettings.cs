namespace Brimeto.Brasatec.Connection;

/// <summary>
/// Bluetooth socket target; Address reads and writes the address held by BluetoothParameter.
/// </summary>
public interface IConnectionParameterBluetoothSocketSettings : IConnectionParameter, IBluetoothSettings
{
    string Address { get; set; }
}
