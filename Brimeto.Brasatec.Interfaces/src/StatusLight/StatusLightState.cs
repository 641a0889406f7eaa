namespace Brimeto.Brasatec.Interfaces.StatusLight
{
    public enum StatusLightState
    {
        Off,
        On,
        BlinkFast,
        Orange,
        Red,
        PulseOrange,
        PulseRed
    }
}
