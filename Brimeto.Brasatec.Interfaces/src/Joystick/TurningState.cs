namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public enum TurningState
    {
        Disabled,
        Turning,
        Turned,
        Stopping,
        Stopped
    }
}
