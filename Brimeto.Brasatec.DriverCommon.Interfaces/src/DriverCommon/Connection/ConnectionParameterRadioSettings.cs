using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    /// <summary>
    /// COM port of the radio plus channel and network id. The limits are for display; the values
    /// are stored as given.
    /// </summary>
    public abstract class ConnectionParameterRadioSettings : IConnectionParameterRadioSettings
    {
        protected ConnectionParameterRadioSettings(int port, int channel, int networkId, int channelMinimum, int channelMaximum)
        {
            Port = port;
            Channel = channel;
            NetworkId = networkId;
            ChannelMinimum = channelMinimum;
            ChannelMaximum = channelMaximum;
        }

        public abstract ConnectionParameterType Type { get; }

        public int Port { get; set; }

        public int Channel { get; set; }

        public int ChannelMaximum { get; private set; }

        public int ChannelMinimum { get; private set; }

        public int NetworkId { get; set; }

        public int NetworkIdMaximum
        {
            get { return 255; }
        }

        public int NetworkIdMinimum
        {
            get { return 1; }
        }
    }
}
