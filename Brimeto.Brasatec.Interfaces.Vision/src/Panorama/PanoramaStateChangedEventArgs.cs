/*
 * Event data carrying the new PanoramaState, set in the constructor and read-only to handlers.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Panorama
{
    public class PanoramaStateChangedEventArgs : EventArgs
    {
        public PanoramaStateChangedEventArgs(PanoramaState state)
        {
            State = state;
        }

        public PanoramaState State { get; private set; }
    }
}
