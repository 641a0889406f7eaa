using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Contains a collection of satellite masks for GNSS constellations. 
    /// </summary>
    public class SatelliteMask
    {
        /// <summary>
        /// The list is private and filled once, so callers read the masks through Parameters but
        /// cannot add to it.
        /// </summary>
        private readonly List<ISatelliteMaskParameter> satelliteMaskList = new List<ISatelliteMaskParameter>();

        /// <summary>
        /// Constructor of SatelliteMask
        /// </summary>
        /// <param name="parameters">Mask parameters per GNSS constellation</param>
        public SatelliteMask(IEnumerable<ISatelliteMaskParameter> parameters)
        {
            // The parameters are copied into the list now, so later changes to the source do not
            // reach this mask; a null argument makes AddRange throw.
            satelliteMaskList.AddRange(parameters);
        }

        /// <summary>
        /// Gets a collection of GNSS constellation mask parameters. 
        /// </summary>
        public IEnumerable<ISatelliteMaskParameter> Parameters => this.satelliteMaskList;
    }
}
