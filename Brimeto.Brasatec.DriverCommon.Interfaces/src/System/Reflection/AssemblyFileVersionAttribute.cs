/*
 * Declares an assembly-level attribute in the System.Reflection namespace that holds a version
 * string and rejects null; it can be applied only once per assembly.
 */
using System;

namespace System.Reflection
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class AssemblyFileVersionAttribute : Attribute
    {
        public AssemblyFileVersionAttribute(string version)
        {
            if (version == null)
                throw new ArgumentNullException("version");
            Version = version;
        }

        public string Version { get; private set; }
    }
}
