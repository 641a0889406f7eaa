namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Thrown when some requirements are not fulfilled for ins calibration.
    /// </summary>
    public class GnssQualityRequirementForCalibrationException : CalibrationException
    {
        /// <summary>
        /// Ten bool parameters in a row: the compiler cannot catch a misordered argument, so call
        /// sites should use named arguments.
        /// </summary>
        public GnssQualityRequirementForCalibrationException(
            bool insDisabled,
            bool antennaInvalid,
            bool numberOfSatellitesTooLow,
            bool satelliteGeometryPoor,
            bool rtkNotInitialized, 
            bool imuNotAligned,
            bool precisionPoor,
            bool tiltOutOfRange,
            bool sensorRotationIncomplete, 
            bool positionInstabile,
            int errorCode) : base("AINS calibration failed", errorCode)
        {
            // Each flag maps to the parameter in the same position; any subset, including none,
            // may be true, and the message does not change with them.
            IsInertialNavigationSystemDisabled = insDisabled;
            IsAntennaHeightInvalid = antennaInvalid;
            IsNumberOfSatellitesTooLow = numberOfSatellitesTooLow;
            IsSatelliteGeometryPoor = satelliteGeometryPoor;
            IsRTKNotInitialized = rtkNotInitialized;
            IsImuNotAligned = imuNotAligned;
            IsPrecisionPoor = precisionPoor;
            IsTiltOutOfRange = tiltOutOfRange;
            IsSensorRotationIncomplete = sensorRotationIncomplete;
            // The property spelling differs from the parameter name, so searching for one will not
            // find the other.
            IsPositionInstable = positionInstabile;
        }

        /// <summary>
        /// True when  Inertial Navigation System is disabled.
        /// </summary>
        public bool IsInertialNavigationSystemDisabled { get; private set; }

        /// <summary>
        /// True when the antenna heigth is not valid.
        /// </summary>
        public bool IsAntennaHeightInvalid { get; private set; }

        /// <summary>
        /// True when the number of satellites is not sufficient.
        /// </summary>
        public bool IsNumberOfSatellitesTooLow { get; private set; }

        /// <summary>
        /// True when the satellite geometry is poor.
        /// </summary>
        public bool IsSatelliteGeometryPoor { get; private set; }

        /// <summary>
        /// True when rtk is not initialized.
        /// </summary>
        public bool IsRTKNotInitialized { get; private set; }

        /// <summary>
        /// True when imu is not aligned.
        /// </summary>
        public bool IsImuNotAligned { get; private set; }

        /// <summary>
        /// True when measurement tolerance is too high.
        /// </summary>
        public bool IsPrecisionPoor { get; private set; }

        /// <summary>
        /// True when tilt is out of range.
        /// </summary>
        public bool IsTiltOutOfRange { get; private set; }

        /// <summary>
        /// True when sensors have not been rotated enough.
        /// </summary>
        public bool IsSensorRotationIncomplete { get; private set; }

        /// <summary>
        /// True when insufficient positions have been acquired.
        /// </summary>
        public bool IsPositionInstable { get; private set; }
    }
}
