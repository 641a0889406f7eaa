/*
 * One satellite's azimuth, elevation, number, constellation type, enabled and used flags, and four
 * SNR readings; SatelliteTypeChar gives the type as a single character.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatellite
    {
        double Azimuth { get; }

        double Elevation { get; }

        bool Enabled { get; }

        int Number { get; }

        Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteType SatelliteType { get; }

        bool Used { get; }

        double SNR1 { get; }

        double SNR2 { get; }

        double SNR2C { get; }

        double SNR5 { get; }

        char SatelliteTypeChar { get; }
    }
}
