using System;
using System.Reflection;
using System.Runtime.CompilerServices;

# region Assembly Metadata ...

// General Information about an assembly is controlled through the following 
// set of Attributes. Change these Attribute values to modify the information
// associated with an assembly.

[assembly: AssemblyVersion( "2025.1.28484.68" )]
[assembly: AssemblyFileVersion( "3.1.0.0" )]

# endregion Assembly Metadata ...
