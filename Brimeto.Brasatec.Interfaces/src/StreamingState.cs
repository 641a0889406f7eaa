namespace Brimeto.Brasatec.Interfaces
{
    public enum StreamingState
    {
        NotSupported,
        NotInitialized,
        Idle,
        Off,
        Starting,
        Started,
        Running,
        Stopping,
        Stopped,
        Disconnected,
        ReceiverInactive,
        Error
    }
}
