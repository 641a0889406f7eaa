/*
 * Wraps the satellite list as one enumerable of ISatellite entries.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    using System.Collections.Generic;

    public interface ISatelliteContainer
    {
        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatellite> Satellites { get; }
    }
}
