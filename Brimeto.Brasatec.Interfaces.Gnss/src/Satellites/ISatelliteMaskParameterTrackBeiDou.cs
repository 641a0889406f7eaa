/*
 * Mask parameter whose single flag switches BeiDou tracking on or off.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterTrackBeiDou : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        bool TrackBeiDou { get; set; }
    }
}
