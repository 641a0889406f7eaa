/*
 * Declares an internal System.Reflection attribute for the assembly that stores a version string;
 * a null string throws ArgumentNullException.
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
            {
                throw new ArgumentNullException("version");
            }

            Version = version;
        }

        public string Version { get; private set; }
    }
}
