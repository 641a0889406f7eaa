using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Angular resolution of a panorama.
    /// </summary>
    public interface ICaptureParameterPanoramaResolution : IPanoramicCaptureParameter
    {
        IEnumerable<PanoramaResolution> ListSupportedResolutions();
        bool IsSupported(PanoramaResolution resolution);
        PanoramaResolution Resolution { get; set; }
    }
}
