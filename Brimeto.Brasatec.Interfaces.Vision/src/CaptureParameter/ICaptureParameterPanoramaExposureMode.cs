using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// How exposure is chosen over the images of a panorama.
    /// </summary>
    public interface ICaptureParameterPanoramaExposureMode : IPanoramicCaptureParameter
    {
        IEnumerable<PanoramaExposureMode> ListSupportedExposureModes();
        bool IsSupported(PanoramaExposureMode exposureMode);
        PanoramaExposureMode ExposureMode { get; set; }
    }
}
