namespace Brimeto.Brasatec;

/// <summary>
/// What the instrument does after Disconnect; a sensor lists which modes it supports.
/// </summary>
public enum DisconnectMode
{
    KeepRunning,
    Restart,
    ShutDown,
    RestartCommunication,
    DoNotDisconnect,
    Observe,
    LowPower,

    // Names the drivers use for the members above.
    Normal = KeepRunning,
    DisconnectNoPowerDown = KeepRunning,
    DisconnectAndPowerDown = ShutDown,
    RestorePreviousSettings = Restart
}
