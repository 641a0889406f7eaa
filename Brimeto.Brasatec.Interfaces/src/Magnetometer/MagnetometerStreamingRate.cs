namespace Brimeto.Brasatec.Interfaces.Magnetometer
{
    /// <summary>
    /// Update rate of the streamed magnetic field, in Hertz.
    /// </summary>
    public enum MagnetometerStreamingRate
    {
        Rate1Hz = 1,
        Rate5Hz = 5,
        Rate10Hz = 10
    }
}
