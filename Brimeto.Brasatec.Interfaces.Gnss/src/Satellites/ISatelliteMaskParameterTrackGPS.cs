/*
 * Mask parameter whose single flag switches GPS tracking.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterTrackGPS : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        bool TrackGPS { get; set; }
    }
}
