/*
 * Event data wrapping an updated IImageCapture, assigned once in the constructor and read-only
 * afterwards.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    public class ImageUpdateEventArgs : EventArgs
    {
        public ImageUpdateEventArgs(IImageCapture image)
        {
            Image = image;
        }

        public IImageCapture Image { get; private set; }
    }
}
