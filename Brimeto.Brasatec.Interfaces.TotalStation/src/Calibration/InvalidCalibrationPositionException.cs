/*
 * Reports a rejected calibration position to callers by carrying the measured values and one flag
 * per rejection reason on a CalibrationException. The two constructors fill different subsets of
 * the properties. The first stores an observation container with five reason flags. The second
 * stores raw vertical angle and distance with nine flags, and hands an error code to the base.
 * Properties that the chosen constructor does not set keep their defaults, so a reader should know
 * which form was thrown.
 */
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Exception thrown when the position used for a calibration is not valid.
    /// The exception contains the measured values and the reasons why the
    /// position was rejected.
    /// </summary>
    public class InvalidCalibrationPositionException : CalibrationException
    {
	    /// <summary>
	    /// Leaves VerticalAngle and Distance at 0 and the four instrument and signal flags false,
	    /// and passes no error code to the base.
	    /// </summary>
	    public InvalidCalibrationPositionException(IObservationContainer position, bool isVerticalAngleOutOfRange, bool isDistanceOutOfRange, bool isTargetTooSmall, bool isTargetEnvironmentDisturbed, bool isInternalAccuracyOutOfRange) : base("Position is not valid")
	    {
	        Position = position;
	        IsVerticalAngleOutOfRange = isVerticalAngleOutOfRange;
	        IsDistanceOutOfRange = isDistanceOutOfRange;
	        IsTargetTooSmall = isTargetTooSmall;
	        IsTargetEnvironmentDisturbed = isTargetEnvironmentDisturbed;
	        IsInternalAccuracyOutOfRange = isInternalAccuracyOutOfRange;
	    }

        /// <summary>
        /// Leaves Position null; errorCode is handed to the base constructor and is not kept by
        /// this class.
        /// </summary>
        public InvalidCalibrationPositionException(double verticalAngle,
                                                  double distance,
                                                  bool isVerticalAngleOutOfRange,
                                                  bool isDistanceOutOfRange,
                                                  bool isTargetTooSmall,
                                                  bool isTargetEnvironmentDisturbed,
                                                  bool isInternalAccuracyOutOfRange,
                                                  bool isInstrumentUnstable,
                                                  bool isInstrumentTooMuchTilted,
                                                  bool isLaserSignalTooWeak,
                                                  bool isStrongAmbientLightDetected,
                                                  int errorCode)
                                        : base("Position is not valid", errorCode)
        {
            // Each argument maps to the property of the same name without any checks, so
            // out-of-range or NaN values pass through unchanged.
            VerticalAngle = verticalAngle;
            Distance = distance;
            IsVerticalAngleOutOfRange = isVerticalAngleOutOfRange;
            IsDistanceOutOfRange = isDistanceOutOfRange;
            IsTargetTooSmall = isTargetTooSmall;
            IsTargetEnvironmentDisturbed = isTargetEnvironmentDisturbed;
            IsInternalAccuracyOutOfRange = isInternalAccuracyOutOfRange;
            IsInstrumentUnstable = isInstrumentUnstable;
            IsInstrumentTooMuchTilted = isInstrumentTooMuchTilted;
            IsLaserSignalTooWeak = isLaserSignalTooWeak;
            IsStrongAmbientLightDetected = isStrongAmbientLightDetected;
        }

	    /// <summary>
	    /// Null when the exception came from the angle-and-distance constructor; read VerticalAngle
	    /// and Distance in that case.
	    /// </summary>
	    public IObservationContainer Position { get; private set; }
	    public bool IsVerticalAngleOutOfRange { get; private set; }
	    public bool IsDistanceOutOfRange { get; private set; }
	    public bool IsTargetTooSmall { get; private set; }
	    public bool IsTargetEnvironmentDisturbed { get; private set; }
	    public bool IsInternalAccuracyOutOfRange { get; private set; }
        /// <summary>
        /// This and Distance are 0 after the container constructor, so a measured 0 cannot be told
        /// apart from an unset value.
        /// </summary>
        public double VerticalAngle { get; private set; }
        public double Distance { get; private set; }
        /// <summary>
        /// Set only by the error-code constructor, and false after the other one.
        /// </summary>
        public bool IsInstrumentUnstable { get; private set; }
        public bool IsInstrumentTooMuchTilted { get; private set; }
        public bool IsLaserSignalTooWeak { get; private set; }
        public bool IsStrongAmbientLightDetected { get; private set; }
	}
}
