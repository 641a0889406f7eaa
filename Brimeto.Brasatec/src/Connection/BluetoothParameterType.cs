namespace Brimeto.Brasatec.Connection;

/// <summary>
/// Tells which kind of Bluetooth parameter an object holds, so callers can cast it.
/// </summary>
public enum BluetoothParameterType
{
    ComPort,
    Address,

    // Name a driver uses for the member above.
    BDAddress = Address
}
