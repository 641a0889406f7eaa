using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Thrown when compensator calibration fails; the three flags record which causes were
    /// reported, and more than one may be set at once.
    /// </summary>
    public class CompensatorCalibrationException : CalibrationException
    {
	    public CompensatorCalibrationException(bool servoTurnFailed, bool isTiltOutOfRange, bool isTiltNotStable) : base("Compensator calibration failed")
	    {
	        ServoTurnFailed = servoTurnFailed;
	        IsTiltOutOfRange = isTiltOutOfRange;
	        IsTiltNotStable = isTiltNotStable;
	    }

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
