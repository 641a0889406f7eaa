namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Settings for NMEA output over a Bluetooth port; the port needs no line settings.
    /// </summary>
    public interface INmeaBluetoothOutputSettings : INmeaOutputSettings
    {
    }
}
