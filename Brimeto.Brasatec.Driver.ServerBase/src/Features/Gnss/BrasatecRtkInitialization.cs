/*
 * Resets RTK initialization through the sensor's wrapper once the sensor reports no errors, and
 * rethrows any CarpoException from the wrapper as the exception that CarpoExceptionMapper maps it
 * to.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    internal class BrasatecRtkInitialization : BrasatecRtkInitializationBase
    {
        readonly GnssServerSensorBase _sensor;

        public BrasatecRtkInitialization(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override void Reset()
        {
            // Checked before the wrapper call, so a faulted sensor raises its own error and the
            // reset is never attempted.
            _sensor.ThrowSensorErrors();

            try
            {
                _sensor.Wrapper.ResetRTKInitialization();
            }
            catch (CarpoException carpoEx)
            {
                throw CarpoExceptionMapper.MapException(carpoEx);
            }
        }
    }
}
