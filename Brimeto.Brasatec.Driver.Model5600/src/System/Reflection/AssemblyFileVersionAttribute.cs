using System;

namespace System.Reflection
{
    /// <summary>
    /// Attribute to a file version attribute to an assembly
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyFileVersionAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyFileVersionAttribute"/> class.
        /// </summary>
        /// <param name="version">File version number: 0.0.0.0</param>
        /// <exception cref="System.ArgumentNullException">version</exception>
        public AssemblyFileVersionAttribute(string version)
        {
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            // The setter is private, so the value is fixed once the attribute is constructed.
            this.Version = version;
        }

        /// <summary>
        /// Gets the file version number.
        /// </summary>
        /// <value>The file version number.</value>
        public string Version { get; private set; }
    }
}
