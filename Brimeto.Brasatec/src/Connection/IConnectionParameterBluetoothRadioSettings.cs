namespace Brimeto.Brasatec.Connection;

/// <summary>
/// Radio channel and network reached through a Bluetooth radio unit given by address or COM port.
/// </summary>
public interface IConnectionParameterBluetoothRadioSettings : IConnectionParameter, IRadioSettings, IBluetoothSettings
{
}
