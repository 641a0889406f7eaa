using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// Radio channel and network id reached through a Bluetooth radio unit. The unit is given by
    /// COM port (the constructor's port) or by address; channels 1 to 30.
    /// </summary>
    public class ConnectionParameterBluetoothRadioSettings : IConnectionParameterBluetoothRadioSettings
    {
        public ConnectionParameterBluetoothRadioSettings(int port, int channel, int networkId)
        {
            BluetoothParameter = CreateBluetoothParameter(port);
            Channel = channel;
            NetworkId = networkId;
        }

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.BluetoothRadio; }
        }

        public IBluetoothParameter BluetoothParameter { get; set; }

        public int Channel { get; set; }

        public int ChannelMaximum
        {
            get { return 30; }
        }

        public int ChannelMinimum
        {
            get { return 1; }
        }

        public int NetworkId { get; set; }

        public int NetworkIdMaximum
        {
            get { return 255; }
        }

        public int NetworkIdMinimum
        {
            get { return 1; }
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
