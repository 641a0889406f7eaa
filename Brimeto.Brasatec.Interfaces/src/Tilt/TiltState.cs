namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary></summary>
    public enum TiltState
    {
        /// <summary></summary>
        Ok,
        /// <summary></summary>
        OutOfRange,
        /// <summary></summary>
        Unknown,
        /// <summary></summary>
        NeedsCheck,
        /// <summary></summary>
        NeedsCalibration,
        /// <summary></summary>
        VibrationDetected,
        /// <summary></summary>
        Ready,
        /// <summary></summary>
        NotReady,
        /// <summary></summary>
        RestoreIncline,
        /// <summary></summary>
        NotSupported
    }
}
