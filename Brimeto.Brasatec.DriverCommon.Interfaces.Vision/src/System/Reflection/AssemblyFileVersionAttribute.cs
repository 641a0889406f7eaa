namespace System.Reflection
{
    /// <summary> 
    /// Assembly File Version to avoid build warning 108 
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyFileVersionAttribute : Attribute
    {
        /// <summary>
        /// Default  constructor
        /// </summary>
        /// <param name="version">File version string</param>
        public AssemblyFileVersionAttribute(string version)
        {
            // A null version is rejected, but an empty string is accepted.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }
            Version = version;
        }

        /// <summary>
        /// File version string
        /// </summary>
        public string Version { get; private set; }
    }
}
