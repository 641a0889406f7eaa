namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Calibrated is the ready state. Each other member names what still needs to be done or what has
  /// expired.
  /// </summary>
  public enum TiltSensorCalibrationState
  {
    Calibrated,
    NeedsTiltCalibration,
    NeedsMagnetometerCalibration,
    NeedsMagnetometerAlignment,
    CalibrationExpired,
    // Names the driver uses; an alias names the member above with the same value.
    NotStarted,
    NotReady,
    ReadyForManualCalibration,
    CalibrationInProgress,
    Valid = Calibrated
  }
}
