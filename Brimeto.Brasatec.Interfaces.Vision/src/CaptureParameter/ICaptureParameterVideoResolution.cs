using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Resolution of the video frames.
    /// </summary>
    public interface ICaptureParameterVideoResolution : IVideoCaptureParameter
    {
        IEnumerable<Resolution> ListSupportedResolutions();
        bool IsSupported(Resolution videoResolution);
        Resolution Resolution { get; set; }
    }
}
