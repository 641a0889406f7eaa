/*
 * Returns the instrument temperature: pending sensor errors are raised first, then the value is
 * read from the sensor's wrapper, and any CarpoException is translated into a driver exception.
 */
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon.Interfaces;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecTemperature : BrasatecTemperatureBase
    {
        private readonly TSServerSensorBase _sensor;

        public BrasatecTemperature(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override double GetTemperature()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                return _sensor.Wrapper.Temperature();
            }
            catch (CarpoException exception)
            {
                throw CarpoExceptionMapper.MapException(exception);
            }
        }
    }
}
