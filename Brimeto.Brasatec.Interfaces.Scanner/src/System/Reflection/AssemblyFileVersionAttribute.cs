using System;
 
namespace System.Reflection
{
    /// <summary>
    /// Define AssemblyFileVersionAttribute under System.Reflection namespace explicitly so reflection based code can use it 
    /// to compare AssemblyFileVersion of different assemblies.
    /// By default <see cref="System.Diagnostics.FileVersionInfo.FileVersion"> will return the AssemblyVersion in 
    /// platforms lower than .NET 4.0 due to the compiling issues on .NET4.0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyFileVersionAttribute : Attribute
    {
        /// <summary>
        /// Declared in System.Reflection so reflection code that looks up the attribute by its
        /// usual name finds this one; only one may be applied per assembly.
        /// </summary>
        public AssemblyFileVersionAttribute(string version)
        {
            // A null version is rejected at construction, so Version is never null once the
            // attribute exists.
            if (version == null)
                throw new ArgumentNullException("version");

            this.Version = version;
        }
        public string Version { get;private set; }
    }
}
