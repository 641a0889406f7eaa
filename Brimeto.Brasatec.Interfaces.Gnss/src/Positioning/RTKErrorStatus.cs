/*
 * Status codes for the RTK engine. Values run from 0 (RadioLinkDown) to 31 (NoCommPort) in
 * declaration order, with no aliases.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public enum RTKErrorStatus
  {
    /// <summary>
    /// RadioLinkDown is 0, so an unset RTKErrorStatus reads as RadioLinkDown. Inserting a member
    /// before the end renumbers every later one.
    /// </summary>
    RadioLinkDown,
    DataNotSynced,
    NoBaseStation,
    NewBaseStationDetectedWait,
    LowRefStationSVSignalStrength,
    LowRoverSVSignalStrength,
    WaitingForL2BaseData,
    WaitingForL2SVsAtRover,
    RMSExceedsLimit,
    PDOPExceedsMask,
    RTKUnableToInitialize,
    LessThan5SVs,
    InsufficientAveraging,
    InsufficientL2Measurement,
    NoRTXOffshore,
    ImuError,
    ImuExcessiveBias,
    // RTK engine states the receiver reports.
    NoRTKAvailable,
    /// <summary>
    /// RTKEnabled is 18, one past NoRTKAvailable (17), and is still a value of this enum.
    /// </summary>
    RTKEnabled,
    NotUsingRTKInsufficientCorrectedSatellites,
    NotUsingRTKBaslineLengthTooLong,
    NotUsingRTKApproximateRTKCoordinates,
    NotUsingRTKInsufficientBaseStationInformation,
    NotUsingRTKPoorPositioningQuality,
    NotUsingRTKPositionComputedWithGnssAndGlonassSatellites,
    NotUsingRTKSinglePositionRejectedASatellite,
    NotUsingRTKRTKEngineRejected,
    NotUsingRTKBaseStationPositionInvalid,
    NotUsingRTKBaseStationNotSurveyed,
    NotUsingRTKCorrectionsTimedOut,
    NotUsingRTKCoordinatesOutsideVRSServiceRegion,
    NoCommPort
  }
}
