/*
 * Reads and sets the reticle brightness through the sensor wrapper, raising pending sensor errors
 * first and converting CarpoExceptions with CarpoExceptionMapper.
 */
using System;

using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation;

using CE = Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecReticle : BrasatecReticleBase
    {
        private readonly TSServerSensorBase _sensor;

        public BrasatecReticle(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override int GetReticleBrightness()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                // Returned as the wrapper gives it; unlike the setter, nothing checks that it
                // falls within 0 to 100.
                return _sensor.Wrapper.GetReticle();
            }
            catch (CE.CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        public override void SetReticleBrightness(int level)
        {
            // The inclusive range 0 to 100 is checked before ThrowSensorErrors, so a bad level is
            // rejected without touching the sensor: -1 and 101 throw, while 0 and 100 pass.
            if (level < 0)
            {
                throw new ArgumentOutOfRangeException("level", "Level must not be negative.");
            }
            if (level > 100)
            {
                throw new ArgumentOutOfRangeException("level", "Level must not be greater than 100.");
            }

            _sensor.ThrowSensorErrors();

            try
            {
                _sensor.Wrapper.SetReticle(level);
            }
            catch (CE.CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }
    }
}
