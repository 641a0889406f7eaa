namespace Brimeto.Brasatec.Connection;

/// <summary>
/// LinkDown is separate from Disconnected, the state reached by Disconnect.
/// </summary>
public enum ConnectionState
{
    Connected,
    Connecting,
    Disconnected,
    Disconnecting,
    LinkDown,
    DisabledConnectionLost,
    DisabledConnectionLostTemporary,

    // Names the sensors use for the members above.
    Lost = LinkDown,
    Closed = Disconnected
}
