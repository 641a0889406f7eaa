/*
 * Bluetooth parameter holding a device address string, with Type fixed to Address so callers can
 * tell it apart from the COM-port variant.
 */
namespace Brimeto.Brasatec.Connection;

public class BluetoothParameterAddress : IBluetoothParameterAddress, IBluetoothParameter
{
    private string address;

    public string Address
    {
        get
        {
            return address;
        }
        set
        {
            address = value;
        }
    }

    public BluetoothParameterType Type
    {
        get
        {
            return BluetoothParameterType.Address;
        }
    }
}
