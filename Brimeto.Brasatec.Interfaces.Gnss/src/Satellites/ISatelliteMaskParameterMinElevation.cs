/*
 * A settable minimum elevation with read-only lower and upper bounds that a caller can check
 * before setting it.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    public interface ISatelliteMaskParameterMinElevation : Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter
    {
        double MinElevation { get; set; }

        double MinElevationMinimum { get; }

        double MinElevationMaximum { get; }
    }
}
