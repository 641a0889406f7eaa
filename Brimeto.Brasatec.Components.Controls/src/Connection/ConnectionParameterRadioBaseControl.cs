/*
 * A radio-base version of the radio connection panel. It overrides the factory hook so that the
 * chosen port, channel and network id are written onto a RadioBase connection parameter created by
 * the sensor.
 */
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.Components.Controls.Connection
{
    internal class ConnectionParameterRadioBaseControl : ConnectionParameterRadioControl
    {
        public ConnectionParameterRadioBaseControl(ISensor sensor)
            : base(sensor)
        { }

        protected override IConnectionParameterRadioSettings CreateConnectionParameterRadioTotalStation(int port, int channel, int network)
        {
            // The explicit cast throws InvalidCastException if the object the sensor creates for
            // RadioBase does not implement IConnectionParameterRadioSettings.
            IConnectionParameterRadioSettings result = (IConnectionParameterRadioSettings)Sensor.CreateConnectionParameter(ConnectionParameterType.RadioBase);
            result.Port = port;
            result.Channel = channel;
            result.NetworkId = network;
            return result;
        }
    }
}
