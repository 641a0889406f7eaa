/*
 * Reports and switches the instrument's tilt compensator through the sensor's wrapper. Each member
 * first raises pending sensor errors, then makes one wrapper call and translates any
 * CarpoException into a driver exception. Enabling and disabling both use EnableCompensator, with
 * true or false.
 */
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon.Interfaces.Tilt;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecTiltCompensator : BrasatecTiltCompensatorBase
    {
        private readonly TSServerSensorBase _sensor;

        public BrasatecTiltCompensator(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override bool IsCompensatorEnabled
        {
            get
            {
                _sensor.ThrowSensorErrors();

                try
                {
                    // The state is read from the instrument on every access; nothing is cached
                    // here.
                    return _sensor.Wrapper.IsCompensatorOn();
                }
                catch (CarpoException exception)
                {
                    throw CarpoExceptionMapper.MapException(exception);
                }
            }
        }

        public override void EnableCompensator()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                _sensor.Wrapper.EnableCompensator(true);
            }
            catch (CarpoException exception)
            {
                throw CarpoExceptionMapper.MapException(exception);
            }
        }

        public override void DisableCompensator()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                _sensor.Wrapper.EnableCompensator(false);
            }
            catch (CarpoException exception)
            {
                throw CarpoExceptionMapper.MapException(exception);
            }
        }
    }
}
