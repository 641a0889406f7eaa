using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

//
// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
//

[assembly : AssemblyCompany (CommonAssemblyInfo.Company)]
[assembly : AssemblyProduct (CommonAssemblyInfo.Product)]
[assembly : AssemblyCopyright (CommonAssemblyInfo.Copyright)]
[assembly : AssemblyVersion (CommonAssemblyInfo.Version)]
[assembly : AssemblyFileVersion (CommonAssemblyInfo.FileVersion)]

internal static class CommonAssemblyInfo
  {
    internal const string Company = "Brimeto Inc.";
    internal const string Product = "Brimeto Precision SDK";
    internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";

    internal const string Version = "3.8.0.0";

    internal const string FileVersion = "3.8.6.18584";
  }
