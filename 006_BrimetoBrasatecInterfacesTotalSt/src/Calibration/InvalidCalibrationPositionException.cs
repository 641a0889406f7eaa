using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    public class InvalidCalibrationPositionException : CalibrationException
    {
	    /// <summary>
	    /// Thrown when a calibration position is rejected. Position holds the observation that was
	    /// checked, and each flag marks one reason it failed; several may be true together.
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
	    /// May be null, as the constructor stores whatever it is given without checking.
	    /// </summary>
	    public IObservationContainer Position { get; private set; }
	    public bool IsVerticalAngleOutOfRange { get; private set; }
	    public bool IsDistanceOutOfRange { get; private set; }
	    public bool IsTargetTooSmall { get; private set; }
	    public bool IsTargetEnvironmentDisturbed { get; private set; }
	    public bool IsInternalAccuracyOutOfRange { get; private set; }
	}
}
