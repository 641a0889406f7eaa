/*
 * Link settings for an internet connection carried by an ITCPCommunicator. They add an SSL switch,
 * a flag for reconnect support, a reconnect action in blocking and Begin/End form, and a
 * ConnectionLost event that carries plain EventArgs.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;

    public interface ILinkParameterControllerInternetSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter
    {
        Brimeto.Brasatec.Connection.ITCPCommunicator Communicator { get; set; }

        bool UseSSL { get; set; }

        bool IsReconnectSupported { get; }

        void ReconnectLink();

        IAsyncResult BeginReconnectLink(AsyncCallback callback, object state);

        IAsyncResult BeginReconnectLink(AsyncCallback callback);

        void EndReconnectLink(IAsyncResult asyncResult);

        event EventHandler<EventArgs> ConnectionLost;
    }
}
