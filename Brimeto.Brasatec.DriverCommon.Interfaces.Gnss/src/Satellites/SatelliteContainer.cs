using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
	/// <summary>
    /// <remarks>Must implement IEnumerable(ISatellite) and IEnumerable</remarks>
    /// </summary>
    public class SatelliteContainer : ISatelliteContainer
	{
        private List<ISatellite> _satellites = new List<ISatellite>();

        /// <summary>
        /// Get the satellites in the container.
        /// </summary>
        public IEnumerable<ISatellite> Satellites
        {
            // The live list is returned, not a copy, so satellites added later also appear to
            // anyone already holding this sequence.
            get { return _satellites; }
        }

        /// <summary>
        /// Add a satellite to the container.
        /// </summary>
        /// <param name="satellite">The satellite to be added.</param>
        public void Add(ISatellite satellite)
        {
            // No null or duplicate check is made; entries keep the order in which they were added.
            _satellites.Add(satellite);
        }
    }
}
