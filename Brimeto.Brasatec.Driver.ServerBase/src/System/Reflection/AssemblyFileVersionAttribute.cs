namespace System.Reflection
{
    using System;

    /// <summary>
    /// Version information for an assembly consists of the following four values:
    /// 
    ///  * Major Version
    ///  * Minor Version 
    ///  * Build Number
    ///  * Revision
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class AssemblyFileVersionAttribute : Attribute
    {
        public AssemblyFileVersionAttribute(string version)
        {
            // A null version is rejected here, so Version is never null once the attribute has
            // been constructed.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            Version = version;
        }

        /// <summary>
        /// The setter is private, so the value can only be set through the constructor.
        /// </summary>
        public string Version { get; private set; }
    }
}
