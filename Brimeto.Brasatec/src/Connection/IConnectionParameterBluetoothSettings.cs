namespace Brimeto.Brasatec.Connection
{
    public interface IConnectionParameterBluetoothSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the port of the new Connection-Parameter bluetooth settings.
        /// </summary>
        /// <value>
        /// The port to access the port of this instance.
        /// </value>
        int Port { get; set; }
    }
} // namespace Brimeto.Brasatec.Connection
