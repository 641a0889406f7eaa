/*
 * An internal assembly-level attribute holding one file version string; a null version throws
 * ArgumentNullException, and it can be applied only once per assembly.
 */
using System;

namespace System.Reflection
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	internal class AssemblyFileVersionAttribute : Attribute
	{
		public AssemblyFileVersionAttribute(string version)
		{
			if(version == null)
			{
				throw new ArgumentNullException("version");
			}

			Version = version;
		}

		public string Version { get; private set; }
	}
}
