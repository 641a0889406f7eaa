/*
 * Declares an assembly-level attribute that carries a file version string and may appear at most
 * once per assembly. The constructor rejects null with ArgumentNullException, and the value cannot
 * be changed from outside afterwards.
 */
using System.Reflection;

namespace System.Reflection
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyFileVersionAttribute : Attribute
    {
        public AssemblyFileVersionAttribute(string version)
        {
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            this.Version = version;
        }

        public string Version { get; private set; }
    }
}
