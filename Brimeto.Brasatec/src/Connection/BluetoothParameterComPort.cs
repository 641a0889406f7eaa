/*
 * Bluetooth parameter holding a COM port number, with Type fixed to ComPort so callers can tell it
 * from the address variant.
 */
namespace Brimeto.Brasatec.Connection;

public class BluetoothParameterComPort : IBluetoothParameterComPort, IBluetoothParameter
{
    private int port;

    public int Port
    {
        get
        {
            return port;
        }
        set
        {
            port = value;
        }
    }

    public BluetoothParameterType Type
    {
        get
        {
            return BluetoothParameterType.ComPort;
        }
    }
}
