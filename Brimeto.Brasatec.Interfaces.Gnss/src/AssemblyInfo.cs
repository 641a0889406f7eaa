namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// This pseudo class contains general assembly information.
    /// </summary>
    internal static class AssemblyInfo
    {
        internal const string AssemblyVersionString = "2025.1.28484.68";

        internal const string AssemblyFileVersionString = "2025.1.28484.68";

        internal const string AssemblyCompanyString = "Brimeto Inc.";

        internal const string AssemblyNameString = "Brimeto Precision SDK";

        internal const string AssemblyCopyrightString = "Copyright (c) 2024, Brimeto Inc.";
    }
}
