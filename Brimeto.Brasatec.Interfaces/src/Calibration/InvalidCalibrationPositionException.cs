/*
 * Reports a rejected calibration position: the constructor receives the measured vertical angle
 * and distance, nine independent rejection flags and an error code, and hands the fixed message
 * "Position is not valid" with that code to CalibrationException. All properties have private
 * setters, so their values are fixed at construction, and a handler must inspect the flags, not
 * the message, to learn why the position failed.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Exception thrown when the position used for a calibration is not valid.
    /// The exception contains the measured values and the reasons why the
    /// position was rejected.
    /// </summary>
    public class InvalidCalibrationPositionException : CalibrationException
    {
        #region Properties
        /// <summary>
        /// Measured values at the rejected position, stored exactly as passed in.
        /// </summary>
        public double VerticalAngle { get; private set; }
        public double Distance { get; private set; }
        /// <summary>
        /// Each flag is a separate boolean, so several may be true together; the constructor does
        /// not require any of them to be set.
        /// </summary>
        public bool IsVerticalAngleOutOfRange { get; private set; }
        public bool IsDistanceOutOfRange { get; private set; }
        public bool IsTargetTooSmall { get; private set; }
        public bool IsTargetEnvironmentDisturbed { get; private set; }
        public bool IsInternalAccuracyOutOfRange { get; private set; }
        public bool IsInstrumentUnstable { get; private set; }
        public bool IsInstrumentTooMuchTilted { get; private set; }
        public bool IsLaserSignalTooWeak { get; private set; }
        public bool IsStrongAmbientLightDetected { get; private set; }
        #endregion
        /// <summary>
        /// Nine bool parameters sit side by side, so swapping two positional arguments still
        /// compiles; named arguments keep each flag on its matching property.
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
            // Plain copies of the arguments, with no range or consistency checks on the angle,
            // distance or flags.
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
    }
}
