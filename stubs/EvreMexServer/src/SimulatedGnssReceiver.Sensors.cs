// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;

namespace EvreMex
{
    /// <summary>
    /// The tilt sensor (accelerometer and gyroscope) and magnetometer of the simulated receiver.
    /// Every epoch it reports the pole's lean (LeanPole) through GPSTiltDataUpdate: "calibration
    /// required" until the tilt sensor is calibrated, then a status by the size of the lean in
    /// degrees. Each calibration reports 0 to 100 % through the caller's _IProgressReport and
    /// stops with Cancelled (0x3EF) when it returns false; GetSensorStatus reports a sensor ready
    /// once it is calibrated, with the GPS time of the last calibration.
    /// </summary>
    public partial class SimulatedGnssReceiver
    {
        private bool _tiltSensorCalibrated, _magnetometerCalibrated, _magnetometerAligned;
        private double _calibrationGpsTime;

        public void TiltSensorCalibration(bool start, _IProgressReport Callback)
        {
            CheckConnected();
            if (!start)
            {
                return;
            }

            Report(Callback, ProgressReportTypes.NORMAL, 0, 25, 50, 75, 100);
            lock (_lock)
            {
                _tiltSensorCalibrated = true;
                _calibrationGpsTime = GpsNow();
            }
        }

        public void MagnetometerSensor2dCalibration(_IProgressReport Callback)
        {
            CheckConnected();
            Report(Callback, ProgressReportTypes.NORMAL, 0, 50, 100);
            lock (_lock)
            {
                _magnetometerAligned = true;
                _calibrationGpsTime = GpsNow();
            }
        }

        public void MagnetometerSensor3dCalibration(_IProgressReport Callback)
        {
            CheckConnected();
            Report(Callback, ProgressReportTypes.NORMAL, 0, 25, 50, 75, 100);
            lock (_lock)
            {
                _magnetometerCalibrated = true;
                _calibrationGpsTime = GpsNow();
            }
        }

        /// <summary>
        /// Each sensor is ready once calibrated; calibrationTime is the GPS time (seconds) of the
        /// last calibration, 0 before any.
        /// </summary>
        public void GetSensorStatus(out int maxAgeLimit, out double calibrationTime, out GPSSensorStatus accStatus, out GPSSensorStatus magStatus)
        {
            CheckConnected();
            lock (_lock)
            {
                maxAgeLimit = _sensorCalibrationMaxAge;
                calibrationTime = _calibrationGpsTime;
                accStatus = _tiltSensorCalibrated ? GPSSensorStatus.gpsSensorReady : GPSSensorStatus.GPS_TILT_CALIBRATION_REQUIRED;
                magStatus = _magnetometerCalibrated || _magnetometerAligned ? GPSSensorStatus.gpsSensorReady : GPSSensorStatus.GPS_TILT_CALIBRATION_REQUIRED;
            }
        }

        private static double GpsNow()
        {
            return (DateTime.UtcNow - GpsEpoch).TotalSeconds + GpsLeapSeconds;
        }

        /// <summary>
        /// Posts this epoch's tilt data. Call under _lock.
        /// </summary>
        private void EpochSensors()
        {
            double x, y;
            Lean(out x, out y);
            double tilt = Math.Sqrt(x * x + y * y);
            GPSSensorStatus status = !_tiltSensorCalibrated ? GPSSensorStatus.GPS_TILT_CALIBRATION_REQUIRED
                : tilt < 1 ? GPSSensorStatus.GPS_TILT_VERY_LOW
                : tilt < 3 ? GPSSensorStatus.GPS_TILT_LOW
                : tilt < 8 ? GPSSensorStatus.GPS_TILT_AVERAGE
                : tilt < 15 ? GPSSensorStatus.GPS_TILT_HIGH
                : GPSSensorStatus.GPS_TILT_VERY_HIGH;
            var data = new GPSTiltData { Status = status, Tilt = tilt, TiltX = x, TiltY = y };
            _pump.Post(0, () => _events.Fire(sink =>
            {
                GPSTiltData tiltData = data;
                sink.GPSTiltDataUpdate(ref tiltData);
            }));
        }
    }
}
