namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the "Speed" scan resolution
    /// </summary>
    /// <seealso cref="Brimeto.Brasatec.Interfaces.Scanner.IScanResolution" />
    public interface IResolutionSpeed : IScanResolution
    {
        /// <summary>
        /// Gets or sets the frequency.
        /// </summary>
        /// <value>
        /// The frequency.
        /// </value>
        double Frequency { get; set; }

        /// <summary>
        /// Gets the minimum frequency.
        /// </summary>
        /// <value>
        /// The frequency.
        /// </value>
        double FrequencyMin { get; }

        /// <summary>
        /// Gets the maximum frequency.
        /// </summary>
        /// <value>
        /// The frequency.
        /// </value>
        double FrequencyMax { get; }

        /// <summary>
        /// Gets or sets the vertical speed.
        /// </summary>
        /// <value>
        /// The vertical speed.
        /// </value>
        double VerticalSpeed { get; set; }

        /// <summary>
        /// Gets the minimum vertical speed.
        /// </summary>
        /// <value>
        /// The vertical speed.
        /// </value>
        double VerticalSpeedMin { get; }

        /// <summary>
        /// Gets the maximum vertical speed.
        /// </summary>
        /// <value>
        /// The vertical speed.
        /// </value>
        double VerticalSpeedMax { get; }
    }
}
