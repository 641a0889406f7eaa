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
		CalibrationExpired
	}
}
