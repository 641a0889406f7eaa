using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using ITargetAimingParameter = Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming.ITargetAimingParameter;
using ITargetAimingParameterLostTargetFollowTime = Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming.ITargetAimingParameterLostTargetFollowTime;
using TargetAimingParameterType = Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming.TargetAimingParameterType;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    /// <summary>
    /// BrasatecTargetAiming
    /// </summary>
    internal class BrasatecTargetAiming : BrasatecTargetAimingBase
    {
        // ReSharper disable once InconsistentNaming
        private readonly TSServerSensorBase _sensor;

        public BrasatecTargetAiming(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes()
        {
            yield return TargetAimingParameterType.LostTargetFollowTime;
        }

        /// <summary>
        /// Sets the target aiming parameters for the current instrument.
        /// </summary>
        /// <param name="parameter">The new target aiming parameter. Cannot be null.</param>
        public override void SetTargetAimingParameter(ITargetAimingParameter parameter)
        {
            // Sensor errors take precedence over a null-argument error.
            _sensor.ThrowSensorErrors();
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter");
            }

            // Only lost-target follow time parameters are accepted; any other kind throws
            // ArgumentException.
            if (parameter is ITargetAimingParameterLostTargetFollowTime)
            {
                DoSetTargetAiming(parameter);
                return;
            }

            throw new ArgumentException("Invalid TargetAiming.", "parameter");
        }

        /// <summary>
        /// Gets the ITargetAimingParameter for the specified TargetAimingParameterType.
        /// </summary>
        /// <param name="parameter">The TargetAimingParameterType to return.</param>
        /// <returns>The specified ITargetAimingParameter.</returns>
        public override ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter)
        {
            // Builds the parameter through CreateParameter so it carries the instrument's minimum
            // and maximum, then fills in the current value.
            if (parameter == TargetAimingParameterType.LostTargetFollowTime)
            {
                // This is supposed to cast always
                var lostTargetFollowTimeParameter = (ITargetAimingParameterLostTargetFollowTime)CreateParameter(parameter);
                lostTargetFollowTimeParameter.LostTargetFollowTime = GetLostTargetFollowTime();
                return lostTargetFollowTimeParameter;
            }

            throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
        }

        /// <summary>
        /// Creates a new ITargetAimingParameter of the specified TargetAimingParameterType.
        /// </summary>
        /// <param name="parameterType">The TargetAimingParameterType to create.</param>
        /// <returns>A new ITargetAimingParameter instance.</returns>
        public override ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType)
        {
            if (parameterType == TargetAimingParameterType.LostTargetFollowTime)
            {
                // The minimum and maximum follow times are read from the instrument each time a
                // parameter is created.
                var minLostTargetFollowTime = _sensor.Wrapper.GetMinTargetLostScanTime();
                var maxLostTargetFollowTime = _sensor.Wrapper.GetMaxTargetLostScanTime();
                var lostTargetFollowTimeParameter = new TargetAimingParameterLostTargetFollowTime(minLostTargetFollowTime, maxLostTargetFollowTime);
                return lostTargetFollowTimeParameter;
            }

            throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
        }

        /// <summary>
        /// Updates the target aiming parameter on the device.
        /// </summary>
        /// <param name="targetAimingParameter">The new target aiming parameter.</param>
        private void DoSetTargetAiming(ITargetAimingParameter targetAimingParameter)
        {
            _sensor.ThrowSensorErrors();
            // If Type does not report LostTargetFollowTime, zero is sent to the instrument.
            var targetLostScanTime = 0.0;
            if (targetAimingParameter.Type == TargetAimingParameterType.LostTargetFollowTime)
            {
                // The caller has already checked the interface, so this as-cast is not null here.
                var lostTargetFollowTimeParameter = targetAimingParameter as ITargetAimingParameterLostTargetFollowTime;
                targetLostScanTime = lostTargetFollowTimeParameter.LostTargetFollowTime;
            }

            try
            {
                _sensor.Wrapper.SetTargetLostScanTime(targetLostScanTime);
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        /// <summary>
        /// Gets the lost target follow time.
        /// </summary>
        /// <returns>Returns the lost target follow time.</returns>
        private double GetLostTargetFollowTime()
        {
            try
            {
                return _sensor.Wrapper.GetTargetLostScanTime();
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }
    }
}
