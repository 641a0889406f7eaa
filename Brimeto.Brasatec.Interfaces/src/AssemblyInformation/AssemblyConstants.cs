using System.Reflection;

[assembly: AssemblyTitle("Brimeto Precision SDK")]
[assembly: AssemblyDescription("Brimeto Precision SDK - Abstraction of a measurement sensor capability")]
[assembly: AssemblyCompany("Brimeto Inc.")]
[assembly: AssemblyCopyright("Copyright (c) 2024, Brimeto Inc.")]
[assembly: AssemblyProduct("Brimeto Precision SDK")]
[assembly: AssemblyVersion("2025.1.28484.68")]
[assembly: AssemblyFileVersion("2025.1.28484.68")]

namespace Brimeto.Brasatec.Interfaces.AssemblyInformation
{
    internal static class AssemblyConstants
    {
        internal const string Company = "Brimeto Inc.";
        internal const string Product = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2024, Brimeto Inc.";
        /// <summary>
        /// Nothing links this to AssemblyVersion above, so the two can silently drift apart.
        /// </summary>
        internal const string Version = "2025.1.28484.68";
        internal const string FileVersion = "2025.1.28484.68";
    }
}
