namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Thrown when a compensator calibration fails.
    /// </summary>
    public class CompensatorCalibrationException : CalibrationException
    {
        /// <summary>
        /// All three flags may be true together; the message stays the same whatever combination is
        /// set, so callers must inspect the flags.
        /// </summary>
        public CompensatorCalibrationException(
            bool servoTurnFailed,
            bool isTiltOutOfRange,
            bool isTiltNotStable,
            int errorCode) : base("Compensator calibration failed", errorCode)
        {
            // Set once at construction; the private setters keep them read-only for anyone
            // catching the exception.
            ServoTurnFailed = servoTurnFailed;
            IsTiltOutOfRange = isTiltOutOfRange;
            IsTiltNotStable = isTiltNotStable;
        }

        /// <summary>
        /// True when the servo was unable to turn the Total Station to face front after a compensator calibration.
        /// </summary>
        public bool ServoTurnFailed { get; private set; }

        /// <summary>
        /// True when the current tilt exceeds the valid range and the instrument needs to be manually re-leveled.
        /// </summary>
        public bool IsTiltOutOfRange { get; private set; }

        /// <summary>
        /// True when the instrument needs to wait for stabilization.
        /// </summary>
        public bool IsTiltNotStable { get; private set; }
    }
}
