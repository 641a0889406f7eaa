using System;

namespace Brimeto.Brasatec.Interfaces
{
    public interface IBrasatecCommunicationQualityBeta : IBrasatecInterface
    {
        void CheckCommunicationQuality(double timeout);

        IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback, object state);

        IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback);

        void EndCheckCommunicationQuality(IAsyncResult asyncResult);
    }
}
