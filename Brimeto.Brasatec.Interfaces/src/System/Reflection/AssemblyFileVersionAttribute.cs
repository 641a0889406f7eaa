/*
 * Declares an assembly-level attribute that holds a file version string and may be applied once
 * per assembly.
 */
namespace System.Reflection
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyFileVersionAttribute : Attribute
    {
        public AssemblyFileVersionAttribute(string version)
        {
            // Only null is rejected; the version text is stored without any format check.
            if (version ==  null)
            {
                throw new ArgumentNullException("version");
            }
            this.Version = version;
        }

        // Properties
        public string Version { get; private set; }
    }
}
