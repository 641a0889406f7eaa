using System;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the "Time based" scan resolution
    /// </summary>
    /// <seealso cref="Brimeto.Brasatec.Interfaces.Scanner.IScanResolution" />
    public interface IResolutionTimeBased : IScanResolution
    {
        /// <summary>
        /// Gets or sets the time limit of a scan
        /// </summary>
        /// <value>
        /// Time
        /// </value>
        TimeSpan TimeLimit { get; set; }

        /// <summary>
        /// Gets the minimum supported time limit to be set
        /// </summary>
        /// <value>
        /// Time
        /// </value>
        TimeSpan TimeLimitMin { get; }

        /// <summary>
        /// Gets the maximum supported time limit to be set
        /// </summary>
        /// <value>
        /// Time
        /// </value>
        TimeSpan TimeLimitMax { get; }
    }
}
