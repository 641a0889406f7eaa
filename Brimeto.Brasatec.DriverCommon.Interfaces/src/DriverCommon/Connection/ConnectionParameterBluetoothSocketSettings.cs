using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Bluetooth socket target, given by device address or by COM port.
    /// </summary>
    public class ConnectionParameterBluetoothSocketSettings : IConnectionParameterBluetoothSocketSettings
    {
        public ConnectionParameterBluetoothSocketSettings(string address)
        {
            BluetoothParameter = CreateBluetoothParameter(address);
        }

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.BluetoothSocketSettings; }
        }

        public IBluetoothParameter BluetoothParameter { get; set; }

        /// <summary>
        /// Null while BluetoothParameter holds a COM port; setting it replaces BluetoothParameter
        /// with an address parameter.
        /// </summary>
        public string Address
        {
            get
            {
                var addressParameter = BluetoothParameter as IBluetoothParameterAddress;
                return addressParameter != null ? addressParameter.Address : null;
            }
            set { BluetoothParameter = CreateBluetoothParameter(value); }
        }

        public IBluetoothParameterAddress CreateBluetoothParameter(string address)
        {
            return new BluetoothParameterAddress { Address = address };
        }

        public IBluetoothParameterComPort CreateBluetoothParameter(int port)
        {
            return new BluetoothParameterComPort { Port = port };
        }
    }
}
