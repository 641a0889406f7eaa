namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Thrown when a calibration result exceeds the allowed values.
    /// </summary>
    public class CalibrationResultException : CalibrationException
    {
        /// <summary>
        /// Parameter order differs from assignment order below; swapping the first two arguments at
        /// a call site compiles silently, since all three are bool.
        /// </summary>
        public CalibrationResultException(
            bool isNewCollimationErrorAboveLimit,
            bool isNewTrunnionAxisErrorAboveLimit,
            bool isNewCrossHairOffsetAboveLimit,
            int errorCode) : base("Calibration result exceeds internal limits", errorCode)
        {
            // Flags are fixed at construction and only readable afterwards, so a handler sees the
            // limits exactly as they were when thrown.
            IsNewTrunnionAxisErrorAboveLimit = isNewTrunnionAxisErrorAboveLimit;
            IsNewCollimationErrorAboveLimit = isNewCollimationErrorAboveLimit;
            IsNewCrossHairOffsetAboveLimit = isNewCrossHairOffsetAboveLimit;
        }

        /// <summary>
        /// True when a new collimation error has been calculated that exceeds the current limits.
        /// </summary>
        public bool IsNewCollimationErrorAboveLimit { get; private set; }

        /// <summary>
        /// True when a new trunnion axis error has been calculated that exceeds the current limits.
        /// </summary>
        public bool IsNewTrunnionAxisErrorAboveLimit { get; private set; }

        /// <summary>
        /// True when a new cross hairs offset has been calculated that exceeds the current limits.
        /// </summary>
        public bool IsNewCrossHairOffsetAboveLimit { get; private set; }
    }
}
