/*
 * Mask parameter whose single flag switches IRNSS tracking on or off.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterTrackIRNSS : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        bool TrackIRNSS { get; set; }
    }
}
