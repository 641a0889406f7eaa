/*
 * Event data carrying an IPanoramaEstimate for a status update, set once in the constructor.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Panorama
{
    public class PanoramaStatusUpdateEventArgs : EventArgs
    {
        public PanoramaStatusUpdateEventArgs(IPanoramaEstimate estimate)
        {
            Estimate = estimate;
        }

        public IPanoramaEstimate Estimate { get; private set; }
    }
}
