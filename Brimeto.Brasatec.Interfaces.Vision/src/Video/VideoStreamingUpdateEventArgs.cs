/*
 * Event data for a streaming update, holding the frame as an IImagePropertyCapture under the
 * property name Image, set once in the constructor.
 */
using System;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.Video
{
    public class VideoStreamingUpdateEventArgs : EventArgs
    {
        public VideoStreamingUpdateEventArgs(IImagePropertyCapture imageCapture)
        {
            Image = imageCapture;
        }

        public IImagePropertyCapture Image { get; private set; }
    }
}
