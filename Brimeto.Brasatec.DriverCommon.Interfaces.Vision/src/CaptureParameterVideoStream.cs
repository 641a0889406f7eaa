/*
 * Describes a video stream setting: an encoding fixed at construction, replaceable delegates that
 * create and close the target stream, and a settable Stream slot.
 */
using System.IO;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterVideoStream : ICaptureParameterVideoStream
    {
        public CaptureParameterVideoStream(Encoding encoding)
        {
            this.Encoding = encoding;
            // By default a new in-memory stream is created, and closing calls Close on the given
            // stream; either delegate can be replaced through its setter.
            this.CreateStream = () => new MemoryStream();
            this.CloseStream = s => s.Close();
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.VideoStream; }
        }

        public CreateStreamDelegate CreateStream { get; set; }

        public CloseStreamDelegate CloseStream { get; set; }

        public Encoding Encoding { get; private set; }

        public Stream Stream { get; set; }
    }
}
