using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Debug
{
    public interface IDebugProcedure
    {
        string Name { get; }

        string Description { get; }

        IEnumerable<IDebugProcedureParameter> Parameters { get; }
    }
}
