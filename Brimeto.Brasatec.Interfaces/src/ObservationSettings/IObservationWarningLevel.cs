namespace Brimeto.Brasatec.Interfaces.ObservationSettings
{
    /// <summary>
    /// Represents the warning level parameter.
    /// </summary>
    public interface IObservationWarningLevel : IObservationParameter
    {
        /// <summary>
        /// Gets or sets the warning level.
        /// </summary>
        /// <value>The warning level.</value>
        WarningLevel WarningLevel { get; set; }
    }
}
