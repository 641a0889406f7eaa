namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
	/// <summary>
	/// Calibration status of the tilt sensor, reported through the ElectronicBubbleStateChanged
	/// event.
	/// </summary>
	public enum ElectronicBubbleState
	{
		Ok,
		NeedsCalibration,
		CalibrationExpired,
		// Names the driver uses; an alias names the member above with the same value.
		Off,
		OnGood = Ok,
		CalibrationRequired = NeedsCalibration
	}
}
