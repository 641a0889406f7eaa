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

	    public bool ServoTurnFailed { get; private set; }
	    public bool IsTiltOutOfRange { get; private set; }
	    public bool IsTiltNotStable { get; private set; }
	}
}
