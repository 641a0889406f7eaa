/*
 * Sets the horizontal angle of the reference circle by passing it to the sensor wrapper. Pending
 * sensor errors are raised first, and wrapper errors are translated before they reach the caller.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecReferenceCircle : BrasatecReferenceCircleBase
    {
        private readonly TSServerSensorBase _sensor;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sensor">The sensor instance</param>
        public BrasatecReferenceCircle(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override void SetHorizontalAngle(double horizontalAngle)
        {
            _sensor.ThrowSensorErrors();
            try
            {
                // A CarpoException from the wrapper does not escape as is; the catch below
                // rethrows it in mapped form.
                _sensor.Wrapper.SetHorizontalAngle(horizontalAngle);
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }
    }
}
