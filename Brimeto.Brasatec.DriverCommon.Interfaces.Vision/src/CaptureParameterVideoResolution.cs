/*
 * Holds the current video resolution together with the resolutions on offer; Resolution starts at
 * the given default and can be reassigned.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterVideoResolution : ICaptureParameterVideoResolution
    {
        private readonly IEnumerable<Resolution> _supportedResolutions;

        public CaptureParameterVideoResolution(IEnumerable<Resolution> supportedResolutions, Resolution defaultResolution)
        {
            // The sequence is kept as passed, not copied, so a lazy sequence is enumerated again
            // on each list or lookup call.
            _supportedResolutions = supportedResolutions;
            this.Resolution = defaultResolution;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.VideoResolution; }
        }

        public IEnumerable<Resolution> ListSupportedResolutions()
        {
            return _supportedResolutions;
        }

        public bool IsSupported(Resolution videoResolution)
        {
            // Contains compares with the default equality of Resolution, so a match depends on how
            // that type defines equality.
            return ListSupportedResolutions().Contains(videoResolution);
        }

        public Resolution Resolution { get; set; }
    }
}
