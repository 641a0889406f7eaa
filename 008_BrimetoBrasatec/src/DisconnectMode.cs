namespace Brimeto.Brasatec;

/// <summary>
/// What the instrument does after Disconnect; a sensor lists which modes it supports.
/// </summary>
public enum DisconnectMode
{
    KeepRunning,
    Restart,
    ShutDown,
    RestartCommunication
}
