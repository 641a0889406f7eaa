/*
 * Defines an assembly-level attribute holding a version string; the constructor rejects null with
 * ArgumentNullException, and an assembly may carry at most one.
 */
namespace System.Reflection
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class AssemblyFileVersionAttribute : Attribute
    {
        public AssemblyFileVersionAttribute(string version)
        {
            if (version == null)
            {
                throw new System.ArgumentNullException("version");
            }

            this.Version = version;
        }

        public string Version { get; private set; }
    }
}
