using System;

namespace System.Reflection
{
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple=false)]
    internal class AssemblyFileVersionAttribute : System.Attribute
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
