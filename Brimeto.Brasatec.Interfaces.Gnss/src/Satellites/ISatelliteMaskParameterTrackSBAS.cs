/*
 * Mask parameter whose single flag switches SBAS tracking.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterTrackSBAS : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        bool TrackSBAS { get; set; }
    }
}
