using System.Runtime.CompilerServices;

// The drivers build their sensors on the internal server sensor bases and wrappers.
[assembly: InternalsVisibleTo("Brimeto.Brasatec.Driver.Model5600")]
[assembly: InternalsVisibleTo("Brimeto.Brasatec.Driver.Focus30")]
[assembly: InternalsVisibleTo("Brimeto.Brasatec.Driver.RSeries")]
[assembly: InternalsVisibleTo("Brimeto.Brasatec.Driver.SSeries")]
