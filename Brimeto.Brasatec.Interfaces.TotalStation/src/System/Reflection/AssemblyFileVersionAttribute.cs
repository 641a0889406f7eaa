using System;
using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following set of attributes. 
// Change these attribute values to modify the information associated with an assembly.
[assembly: AssemblyTitle("Brimeto BRASATEC Total Station Interface")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Brimeto Germany GmbH")]
[assembly: AssemblyProduct("Brimeto BRASATEC")]
[assembly: AssemblyCopyright("Copyright © Brimeto 2011-2014")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("cbca7c86-5eb8-455f-8a00-c58afe140130")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("3.1.0")]
[assembly: AssemblyFileVersion("3.1.0.0")]

namespace System.Reflection
{
    [System.AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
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
