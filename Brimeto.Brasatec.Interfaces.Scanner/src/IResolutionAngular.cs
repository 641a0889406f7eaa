using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the "Angular" scan resolution
    /// </summary>
    /// <seealso cref="Brimeto.Brasatec.Interfaces.Scanner.IScanResolution" />
    public interface IResolutionAngular : IScanResolution
    {
        /// <summary>
        /// Gets or sets the current angular resolution.
        /// </summary>
        /// <value>
        /// Angular resolution.
        /// </value>
        SphericalAngles IntervalInRadian { get; set; }

        /// <summary>
        /// Gets the maximum supported angular resolution.
        /// </summary>
        /// <value>
        /// Angular resolution.
        /// </value>
        SphericalAngles ResolutionMin { get; }

        /// <summary>
        /// Gets the minimum supported angular resolution.
        /// </summary>
        /// <value>
        /// Angular resolution.
        /// </value>
        SphericalAngles ResolutionMax { get; }
    }
}
