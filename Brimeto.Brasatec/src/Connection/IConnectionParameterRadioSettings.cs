namespace Brimeto.Brasatec.Connection
{
    public interface IConnectionParameterRadioSettings : IConnectionParameter, IRadioSettings
    {
        /// <summary>
        /// Gets or sets the port of the new Connection-Parameter radio settings.
        /// </summary>
        /// <value>
        /// The port to access the port of this instance.
        /// </value>
        int Port { get; set; }
    }
} // namespace Brimeto.Brasatec.Connection
