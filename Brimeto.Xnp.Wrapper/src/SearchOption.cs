namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Directory search scope.
    /// </summary>
    internal enum SearchOption
    {
        /// <summary>
        /// Search the top directory only.
        /// </summary>
        TopDirectoryOnly,

        /// <summary>
        /// Search the directory and all its subdirectories.
        /// </summary>
        AllDirectories
    }
}
