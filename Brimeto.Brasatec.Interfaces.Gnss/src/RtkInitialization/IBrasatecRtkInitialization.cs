/*
 * Exposes a single Reset operation, offered blocking or as a Begin/End pair whose IAsyncResult
 * goes to EndReset.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization
{
    using System;

    public interface IBrasatecRtkInitialization : Brimeto.Brasatec.IBrasatecInterface
    {
        void Reset();

        IAsyncResult BeginReset(AsyncCallback callback, object state);

        IAsyncResult BeginReset(AsyncCallback callback);

        void EndReset(IAsyncResult asyncResult);
    }
}
