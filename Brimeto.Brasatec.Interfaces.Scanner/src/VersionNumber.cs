namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Internal use only.
    /// </summary>
    internal static class VersionNumber
    {
        internal const string Company = "Brimeto Inc.";
        internal const string Product = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2024, Brimeto Inc.";

        /// <summary>
        /// Holds the same value as FileVersion below, so change both together to keep them equal.
        /// </summary>
        internal const string AssemblyVersion = "2025.1.28484.68";

        internal const string FileVersion = "2025.1.28484.68";
    }
}
