using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Resolution of captured images.
    /// </summary>
    public interface ICaptureParameterImageResolution : IImageCaptureParameter, IPanoramicCaptureParameter
    {
        IEnumerable<Resolution> ListSupportedResolutions();
        bool IsSupported(Resolution imageResolution);
        Resolution Resolution { get; set; }
    }
}
