/*
 * Event data pairing the sensor whose connection changed with its new state; the constructor sets
 * both once, and the private setters are used nowhere else.
 */
namespace Brimeto.Brasatec.Connection;

using System;

public class ConnectionStateChangedEventArgs : EventArgs
{
    public ConnectionStateChangedEventArgs(ISensor sensor, ConnectionState state)
    {
        Sensor = sensor;
        this.ConnectionState = state;
    }

    public ISensor Sensor
    {
        get
        {
            return sensor;
        }
        private set
        {
            sensor = value;
        }
    }

    public ConnectionState ConnectionState
    {
        get
        {
            return state;
        }
        private set
        {
            state = value;
        }
    }

    ISensor sensor;

    ConnectionState state;
}
