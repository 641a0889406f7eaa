/*
 * Defines event data that pairs a sensor with the base-library exception raised for it. Both
 * values are fixed at construction.
 */
using System;

namespace Brimeto.Brasatec
{
    public class SensorErrorEventArgs : EventArgs
    {
        public SensorErrorEventArgs(ISensor sensor, BrasatecException exception)
        {
            Sensor = sensor;
            Exception = exception;
        }

        public ISensor Sensor { get; private set; }

        public BrasatecException Exception { get; private set; }
    }
}
