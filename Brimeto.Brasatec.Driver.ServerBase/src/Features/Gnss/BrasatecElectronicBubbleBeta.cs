/*
 * Exposes the sensor's tilt readings as an electronic bubble, either pulled one at a time or
 * pushed while streaming. GetTiltValues waits for the wrapper to report a fresh tilt update and
 * then reads the last tilt data. FireTiltEvent is the internal push path: it always publishes the
 * mapped bubble state, but it forwards tilt values only while the _streaming flag set by
 * StartStreamingTiltValues is on. Calibration age queries and limits go straight to the sensor
 * wrapper. Public operations call ThrowSensorErrors first, and wrapper CarpoExceptions are
 * translated through CarpoExceptionMapper.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    using System;
    using DriverCommon.Interfaces.Gnss;
    using EvreMex;
    using Server;
    using Interfaces;
    using Interfaces.Gnss.ElectronicBubble;
    using Interfaces.Gnss;

    /// <summary>
    /// GNSS electronic bubble class for the <see cref="Driver.ServerBase" />.
    /// </summary>
    internal class BrasatecElectronicBubbleBeta : BrasatecElectronicBubbleBetaBase
    {
        /// <summary>
        /// Supplies both the wrapper that talks to the device and the ThrowSensorErrors check that
        /// runs before device operations.
        /// </summary>
        private readonly GnssServerSensorBase _sensor;

        /// <summary>
        /// Only the start and stop methods set or clear this flag; FireTiltEvent reads it to decide
        /// whether tilt values are raised.
        /// </summary>
        private bool _streaming;

        public BrasatecElectronicBubbleBeta(GnssServerSensorBase sensor)
            : base(ElectronicBubbleState.Off)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// Waits for a tilt update and returns the latest tilt values.
        /// </summary>
        public override TiltValues GetTiltValues()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                // A false result becomes an OperationTimeoutException, so GetLastTiltData below is
                // read only after a successful wait.
                if (_sensor.Wrapper.WaitForTiltUpdate() == false)
                {
                    throw new OperationTimeoutException("Waiting for tilt values timed out.");
                }
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }

            var tiltData = _sensor.Wrapper.GetLastTiltData();

            var values = new TiltValues
            {
                X = tiltData.TiltX,
                Y = tiltData.TiltY,
            };

            return values;
        }

        /// <summary>
        /// Raises the state changed event and, while streaming, the tilt values changed event.
        /// </summary>
        internal void FireTiltEvent(GPSSensorStatus sensorStatus, double tiltX, double tiltY, double absolute)
        {
            var values = new TiltValues
            {
                X = tiltX,
                Y = tiltY,
            };

            // The state event is raised on every call, streaming or not, so state listeners stay
            // current even when no values are requested; an unknown status throws here before
            // either event fires.
            var state = MapTiltState(sensorStatus);
            OnElectronicBubbleStateChanged(state);

            if (_streaming == false)
            {
                return;
            }

            OnTiltValuesChanged(values);
        }

        /// <summary>
        /// Maps the five tilt quality levels to OnGood, the not-running, not-calibrated and
        /// unavailable statuses to Off, and calibration-required to CalibrationRequired; any other
        /// status throws ArgumentException.
        /// </summary>
        private ElectronicBubbleState MapTiltState(GPSSensorStatus sensorStatus)
        {
            switch (sensorStatus)
            {
                case GPSSensorStatus.GPS_TILT_VERY_HIGH:
                case GPSSensorStatus.GPS_TILT_HIGH:
                case GPSSensorStatus.GPS_TILT_AVERAGE:
                case GPSSensorStatus.GPS_TILT_LOW:
                case GPSSensorStatus.GPS_TILT_VERY_LOW:
                    return ElectronicBubbleState.OnGood;
                case GPSSensorStatus.GPS_TILT_NOT_RUNNING:
                case GPSSensorStatus.GPS_TILT_NOT_CALIBRATED:
                case GPSSensorStatus.GPS_TILT_UNAVAILABLE:
                    return ElectronicBubbleState.Off;
                case GPSSensorStatus.GPS_TILT_CALIBRATION_REQUIRED:
                    return ElectronicBubbleState.CalibrationRequired;
                default:
                    throw new ArgumentException("Unknown GPS sensor status.", "Sensor status");
            }
        }

        /// <summary>
        /// Start streaming GNSS data for the electronic bubble.
        /// </summary>
        public override void StartStreamingTiltValues()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                // Streaming sends no device command, so only the flag changes between Starting and
                // Started; the catch puts the state back to Stopped if anything in between throws.
                StreamingState = StreamingState.Starting;

                _streaming = true;

                StreamingState = StreamingState.Started;
            }
            catch
            {
                StreamingState = StreamingState.Stopped;
                throw;
            }
        }

        public override void StopStreamingTiltValues()
        {
            StopStreamingTiltValues(true);
        }

        /// <summary>
        /// The flag lets a caller skip the sensor error check, and the public overload passes true.
        /// The check runs inside the try, so a sensor error puts the state back to Started and is
        /// rethrown.
        /// </summary>
        private void StopStreamingTiltValues(bool throwSensorErrors)
        {
            try
            {
                if (throwSensorErrors)
                {
                    _sensor.ThrowSensorErrors();
                }

                StreamingState = StreamingState.Stopping;

                _streaming = false;

                StreamingState = StreamingState.Stopped;
            }
            catch
            {
                StreamingState = StreamingState.Started;
                throw;
            }
        }

        public override CalibrationAgeInformation GetCalibrationAgeInformation()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                DateTime dateTime;
                int calibrationAge;

                _sensor.Wrapper.GetCalibrationAge(out calibrationAge, out dateTime);

                // A reported age of zero is replaced by Int32.MaxValue before the result is built;
                // for example 0 becomes 2147483647, while 5 stays 5.
                if (calibrationAge == 0)
                {
                    calibrationAge = Int32.MaxValue;
                }

                var calibrationAgeInformation = new CalibrationAgeInformation(dateTime, calibrationAge);

                return calibrationAgeInformation;
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public override void SetCalibrationAgeLimit(int calibrationAgeLimit)
        {
            _sensor.ThrowSensorErrors();

            try
            {
                _sensor.Wrapper.SetFieldCalibrationMaxAge(calibrationAgeLimit);
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }
    }
}
