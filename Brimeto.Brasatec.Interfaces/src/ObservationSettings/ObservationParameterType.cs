namespace Brimeto.Brasatec.Interfaces.ObservationSettings
{
    /// <summary>
    /// Identifies an observation setting; WarningLevel pairs with the Low/Normal values of the
    /// WarningLevel enum.
    /// </summary>
    public enum ObservationParameterType
    {
        /// <summary>
        /// Warning level (low, or normal)
        /// </summary>
        WarningLevel,
    }
}
