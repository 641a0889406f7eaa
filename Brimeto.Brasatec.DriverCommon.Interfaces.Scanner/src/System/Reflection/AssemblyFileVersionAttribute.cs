using System;

namespace System.Reflection
{
  /// <summary>
  /// Specifies the file version of an assembly. This class cannot be inherited.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
  internal class AssemblyFileVersionAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="T:AssemblyFileVersionAttribute"/> class.
    /// </summary>
    /// <param name="version">The <see cref="T:Version"/> string that specifies the file version.</param>
    /// <exception cref="ArgumentNullException"><paramref name="version"/> is a null reference (Nothing in Visual Basic).</exception>
    public AssemblyFileVersionAttribute(string version)
    {
      // Only null is rejected; any other string, including one that is not a valid version, is
      // stored as given.
      if (version == null)
      {
        throw new ArgumentNullException("version");
      }
      Version = version;
    }

    /// <summary>
    /// Gets the file version of an assembly.
    /// </summary>
    /// <value>The file version of an assembly.</value>
    public string Version { get; private set; }
  }
}
