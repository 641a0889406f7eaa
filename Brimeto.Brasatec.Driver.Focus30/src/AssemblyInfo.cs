using System;
using System.Runtime.CompilerServices;

[assembly: CLSCompliant( true )]
