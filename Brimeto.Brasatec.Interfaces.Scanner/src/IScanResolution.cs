using System;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the scan resolution
    /// </summary>
    /// <seealso cref="System.IEquatable&lt;T&gt;" />
    public interface IScanResolution : IEquatable<IScanResolution>
    {
        /// <summary>
        /// Gets the type of the resolution.
        /// </summary>
        /// <value>
        /// The type of the resolution.
        /// </value>
        ResolutionType ResolutionType { get; }
    }
}
