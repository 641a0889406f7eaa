using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Upper limit of the video frame rate.
    /// </summary>
    public interface ICaptureParameterFrameRateMaximum : IVideoCaptureParameter
    {
        IEnumerable<FrameRate> ListSupportedFrameRates();
        bool IsSupported(FrameRate frameRate);
        FrameRate FrameRateMaximum { get; set; }
    }
}
