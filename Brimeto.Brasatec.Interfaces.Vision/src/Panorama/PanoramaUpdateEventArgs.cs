/*
 * Event data pairing a panorama ICapture with its image index, both fixed at construction.
 */
using System;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.Panorama
{
    public class PanoramaUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// The arguments come capture first, then index.
        /// </summary>
        public PanoramaUpdateEventArgs(ICapture capture, int index)
        {
            ImageIndex = index;
            Capture = capture;
        }

        public int ImageIndex { get; private set; }
        public ICapture Capture { get; private set; }
    }
}
