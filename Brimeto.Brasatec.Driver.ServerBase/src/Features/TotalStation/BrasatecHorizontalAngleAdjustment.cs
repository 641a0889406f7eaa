using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    /// <summary>
    /// BrasatecHorizontalAngleAdjustment
    /// </summary>
    internal class BrasatecHorizontalAngleAdjustment : BrasatecHorizontalAngleAdjustmentBase
    {
        // ReSharper disable once InconsistentNaming
        private readonly TSServerSensorBase _sensor;

        public BrasatecHorizontalAngleAdjustment(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// Gets the current horizontal angle offset in radians.
        /// </summary>
        /// <returns>The current horizontal angle offset [rad].</returns>
        public override double GetHorizontalAngleOffset()
        {
            // The offset is in radians and is passed through from the instrument without
            // conversion.
            _sensor.ThrowSensorErrors();
            try
            {
                double offset;
                _sensor.Wrapper.GetHorizontalAngleOffset(out offset);
                return offset;
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        /// <summary>
        /// Sets the current horizontal angle offset in radians.
        /// </summary>
        /// <param name="offset">The new angle offset in radians.</param>
        public override void SetHorizontalAngleOffset(double offset)
        {
            _sensor.ThrowSensorErrors();
            try
            {
                // The value is sent to the instrument unchanged, with no range check.
                _sensor.Wrapper.SetHorizontalAngleOffset(offset);
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }
    }
}
