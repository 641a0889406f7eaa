/*
 * Mask parameter whose single flag switches Galileo tracking on or off.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterTrackGalileo : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        bool TrackGalileo { get; set; }
    }
}
