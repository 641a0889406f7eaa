namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining a scan resolution type
    /// </summary>
    public interface IScanResolutionType
    {
        /// <summary>
        /// Gets the name of the resolution type.
        /// </summary>
        /// <value>
        /// The name of the resolution type.
        /// </value>
        string Name { get; }
    }
}
