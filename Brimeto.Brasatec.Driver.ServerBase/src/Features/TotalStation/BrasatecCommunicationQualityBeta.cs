/*
 * Checks the link quality to the instrument by passing a timeout, a fixed retry count and a
 * display flag to the sensor wrapper. Pending sensor errors are raised first, and any
 * CarpoException from the wrapper is rethrown through CarpoExceptionMapper.
 */
using System;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    /// <summary>
    /// BrasatecCommunicationQualityBeta
    /// </summary>
    internal class BrasatecCommunicationQualityBeta : BrasatecCommunicationQualityBetaBase
    {
        // ReSharper disable once InconsistentNaming
        private readonly TSServerSensorBase _sensor;

        public BrasatecCommunicationQualityBeta(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override void CheckCommunicationQuality(double timeout)
        {
            _sensor.ThrowSensorErrors();
            try
            {
                // The timeout arrives in seconds and is rounded to milliseconds, so 1.5 becomes
                // 1500. Convert.ToInt32 throws OverflowException for values outside the int range.
                var millisecondsDelay = Convert.ToInt32(timeout * 1000);
                var retryCount = 4;
                var isDisplayActive = true;
                _sensor.Wrapper.CheckCommunicationQuality(retryCount, millisecondsDelay, isDisplayActive);
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }
    }
}
