/*
 * Defines an internal AssemblyFileVersionAttribute that may appear at most once per assembly. It
 * rejects a null version string and stores any other string as given.
 */
namespace System.Reflection
{

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyFileVersionAttribute : Attribute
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
