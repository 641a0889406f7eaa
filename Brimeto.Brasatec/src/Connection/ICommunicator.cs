/*
 * Transport contract for sending byte messages and reporting connection state; incoming data goes
 * to one settable MessageReceived handler, not to an event.
 */
namespace Brimeto.Brasatec.Connection;

using System;

public interface ICommunicator
{
    bool Connect();

    bool CancelConnect();

    bool Disconnect();

    void PushMessage(byte[] message);

    EventHandler<MessageReceivedArgs> MessageReceived { get; set; }

    event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

    ConnectionState ConnectionState { get; }
}
