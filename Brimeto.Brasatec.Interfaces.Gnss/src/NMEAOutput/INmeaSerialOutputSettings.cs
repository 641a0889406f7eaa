/*
 * Serial-port NMEA settings add Baudrate and Parity to INmeaOutputSettings.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    public interface INmeaSerialOutputSettings : INmeaOutputSettings
    {
        int Baudrate { get; set; }

        Parity Parity { get; set; }
    }
}
