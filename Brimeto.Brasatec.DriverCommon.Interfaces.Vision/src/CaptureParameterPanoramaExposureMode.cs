/*
 * Holds a panorama exposure mode limited to a fixed set of supported modes. The constructor copies
 * the supported modes and rejects a default outside them. After that, the only write to the
 * current mode is through the ExposureMode setter, which checks IsSupported, so the mode always
 * stays within the set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterPanoramaExposureMode : ICaptureParameterPanoramaExposureMode
    {
        private readonly PanoramaExposureMode[] _supportedExposureModes;
        private PanoramaExposureMode _exposureMode;

        public CaptureParameterPanoramaExposureMode(
            PanoramaExposureMode defaultExposureMode,
            IEnumerable<PanoramaExposureMode> supportedExposureModes)
        {
            // ToArray copies the sequence once, so later changes to the caller's collection leave
            // the supported set unchanged.
            _supportedExposureModes = supportedExposureModes.ToArray();
            // With an empty supported list this always throws, since no default can be contained.
            if (!_supportedExposureModes.Contains(defaultExposureMode))
                throw new ArgumentException("Default exposure mode must be supported");
            ExposureMode = defaultExposureMode;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.PanoramaExposureMode; }
        }

        public IEnumerable<PanoramaExposureMode> ListSupportedExposureModes()
        {
            return _supportedExposureModes;
        }

        public bool IsSupported(PanoramaExposureMode exposureMode)
        {
            return _supportedExposureModes.Contains(exposureMode);
        }

        public PanoramaExposureMode ExposureMode
        {
            get { return _exposureMode; }
            set
            {
                // An unsupported value throws before assignment, so the previous mode is kept.
                if (!IsSupported(value))
                    throw new ArgumentException("ExposureMode is not supported.");
                _exposureMode = value;
            }
        }
    }
}
