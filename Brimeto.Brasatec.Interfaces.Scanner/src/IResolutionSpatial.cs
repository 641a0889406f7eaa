namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the "Spatial" scan resolution
    /// </summary>
    /// <seealso cref="Brimeto.Brasatec.Interfaces.Scanner.IScanResolution" />
    public interface IResolutionSpatial : IScanResolution
    {
        /// <summary>
        /// Gets or sets the current spatial resolution.
        /// </summary>
        /// <value>
        /// The Spatial resolution.
        /// </value>
        double IntervalInMeter { get; set; }

        /// <summary>
        /// Gets the minimum supported Spatial resolution.
        /// </summary>
        /// <value>
        /// The Spatial resolution.
        /// </value>
        double ResolutionMin { get; }

        /// <summary>
        /// Gets the maximum supported Spatial resolution.
        /// </summary>
        /// <value>
        /// The Spatial resolution.
        /// </value>
        double ResolutionMax { get; }
    }
}
