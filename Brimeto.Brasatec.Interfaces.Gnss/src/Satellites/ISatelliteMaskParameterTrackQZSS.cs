/*
 * Mask parameter whose single flag switches QZSS tracking.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterTrackQZSS : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        bool TrackQZSS { get; set; }
    }
}
