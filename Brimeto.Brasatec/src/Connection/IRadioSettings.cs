namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Provides informations about the radio settings.
    /// </summary>
    public interface IRadioSettings
    {
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel to access the channel of the new Connection-Parameter radio settings.
        /// </value>
        int Channel { get; set; }

        /// <summary>
        /// Gets the channel maximum.
        /// </summary>
        /// <value>
        /// The channel maximum to access the channel maximum of this instance.
        /// </value>
        int ChannelMaximum { get; }

        /// <summary>
        /// Gets the channel minimum.
        /// </summary>
        /// <value>
        /// The channel minimum to access the channel minimum of this instance.
        /// </value>
        int ChannelMinimum { get; }

        /// <summary>
        /// The network Id to access the network Id of this instance.
        /// </summary>
        /// <value>
        /// The network Id.
        /// </value>
        int NetworkId { get; set; }

        /// <summary>
        /// Gets the network Id maximum.
        /// </summary>
        /// <value>
        /// The network Id maximun to access the network Id maximum of this instance.
        /// </value>
        int NetworkIdMaximum { get; }

        /// <summary>
        /// Gets the network Id minimum.
        /// </summary>
        /// <value>
        /// The network Id minimum to access the network Id minimum of this instance.
        /// </value>
        int NetworkIdMinimum { get; }
    }
} // namespace Brimeto.Brasatec.Connection
