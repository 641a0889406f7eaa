using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// This event is used as an argument in the SatelliteUpdated-event.
    /// </summary>
    public class SatelliteUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor  for SatelliteContainer update event
        /// </summary>
        /// <param name="container"></param>
        public SatelliteUpdateEventArgs(ISatelliteContainer container)
        {
            // The container is stored by reference, so handlers see any later changes made to that
            // same object.
            SatelliteContainer = container;
        }

        /// <summary>
        /// Gets a container representing information about the status of satellites
        /// </summary>
        public ISatelliteContainer SatelliteContainer { get; private set; }
    }
}
