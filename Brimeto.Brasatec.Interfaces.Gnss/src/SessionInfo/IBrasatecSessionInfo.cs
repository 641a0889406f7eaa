/*
 * Lists and deletes logging sessions. ReadSessionList returns a SessionListContainer, and
 * DeleteSession takes an ILogSessionName; each is available blocking or through a Begin/End pair.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.SessionInfo
{
    using System;

    public interface IBrasatecSessionInfo : Brimeto.Brasatec.IBrasatecInterface
    {
        /// <summary>
        /// Read the session list again after a delete, because no member here refreshes a container
        /// that was read earlier.
        /// </summary>
        void DeleteSession(Brimeto.Brasatec.Interfaces.Gnss.DataLog.ILogSessionName sessionName);

        IAsyncResult BeginDeleteSession(Brimeto.Brasatec.Interfaces.Gnss.DataLog.ILogSessionName sessionName, AsyncCallback callback, object state);

        IAsyncResult BeginDeleteSession(Brimeto.Brasatec.Interfaces.Gnss.DataLog.ILogSessionName sessionName, AsyncCallback callback);

        void EndDeleteSession(IAsyncResult asyncResult);

        Brimeto.Brasatec.Interfaces.Gnss.SessionInfo.SessionListContainer ReadSessionList();

        IAsyncResult BeginReadSessionList(AsyncCallback callback, object state);

        IAsyncResult BeginReadSessionList(AsyncCallback callback);

        Brimeto.Brasatec.Interfaces.Gnss.SessionInfo.SessionListContainer EndReadSessionList(IAsyncResult asyncResult);
    }
}
