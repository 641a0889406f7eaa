namespace Brimeto.Brasatec.Interfaces.ObservationSettings
{
    /// <summary>
    /// This interface represents a observation parameter.
    /// </summary>
    public interface IObservationParameter
    {
        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type of the parameter.</value>
        ObservationParameterType ParameterType { get; }
    }
}
