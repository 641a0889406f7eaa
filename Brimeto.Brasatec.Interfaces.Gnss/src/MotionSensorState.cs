namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// The order shows decline: CalibrationExpired still allows tilt and later becomes
    /// NeedsCalibration, while SensorError needs a reboot before any calibration.
    /// </summary>
    public enum MotionSensorState
    {
        /// <summary>
        /// The GNSS receiver can perform a measurement with tilt
        /// </summary>
        Ok,
        /// <summary>
        /// BIAS calibration needed - tilt feature not available until the a BIAS calibration has been performed
        /// </summary>
        NeedsCalibration,
        /// <summary>
        /// BIAS calibration expired - tilt compensation possible, but not using the last BIAS calibration information. 
        /// The state will change to Calibration Needed after a defined timeout.
        /// </summary>
        CalibrationExpired,
        /// <summary>
        /// Sensor problem - motion sensor not available. 
        /// The GNSS receiver must be rebooted otherwise the calibration cannot be performed.
        /// </summary>
        SensorError,
    }
}
