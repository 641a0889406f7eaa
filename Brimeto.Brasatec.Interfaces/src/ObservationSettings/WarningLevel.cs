namespace Brimeto.Brasatec.Interfaces.ObservationSettings
{
    /// <summary>
    /// Warning level.
    /// </summary>
    public enum WarningLevel
    {
        /// <summary>
        /// Low warning level.
        /// </summary>
        Low,
        /// <summary>
        /// Normal warning level.
        /// </summary>
        Normal,
    }
}
