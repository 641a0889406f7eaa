/*
 * Mask parameter whose single flag switches L2C tracking.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterTrackL2C : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        bool TrackL2C { get; set; }
    }
}
