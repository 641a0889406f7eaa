/*
 * Mask parameter whose single flag switches Glonass tracking on or off.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterTrackGlonass : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        bool TrackGlonass { get; set; }
    }
}
