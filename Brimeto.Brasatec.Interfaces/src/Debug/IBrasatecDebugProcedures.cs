using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Debug
{
    public interface IBrasatecDebugProcedures : IBrasatecInterface
    {
        IEnumerable<IDebugProcedure> ListSupportedProcedures();

        bool IsSupported(IDebugProcedure procedure);

        IDebugProcedure GetWellKnownProcedure(WellKnownDebugProcedure wellKnownDebugProcedure);

        void SetOutputWriter(IDebugOutputWriter outputWriter);

        void ExecuteProcedure(IDebugProcedure procedure);

        IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure, AsyncCallback callback, object state);

        IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure, AsyncCallback callback);

        void EndExecuteProcedure(IAsyncResult asyncResult);
    }
}
