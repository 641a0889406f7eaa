namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// Parity of a serial line, used by the serial NMEA output and the external radio link.
    /// </summary>
    public enum Parity
    {
        None,
        Odd,
        Even
    }
}
