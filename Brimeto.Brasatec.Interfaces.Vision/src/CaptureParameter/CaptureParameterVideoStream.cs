/*
 * Lets a video capture parameter write into caller-supplied streams: the CreateStream delegate
 * yields a Stream, and CloseStream receives one back. Encoding is read-only here.
 */
using System.IO;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    public delegate Stream CreateStreamDelegate();
    public delegate void CloseStreamDelegate(Stream stream);

    /// <remarks>Experimental API</remarks>
    public interface ICaptureParameterVideoStream : IVideoCaptureParameter, ICaptureParameter
    {
        CreateStreamDelegate CreateStream { get; set; }
        CloseStreamDelegate CloseStream { get; set; }
        Video.Encoding Encoding { get;  }
    }
}
