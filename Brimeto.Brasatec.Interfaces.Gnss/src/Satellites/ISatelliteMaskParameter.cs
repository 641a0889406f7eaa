/*
 * Base for mask parameters; Type reports their SatelliteMaskParameterType.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameter
    {
        Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType Type { get; }
    }
}
