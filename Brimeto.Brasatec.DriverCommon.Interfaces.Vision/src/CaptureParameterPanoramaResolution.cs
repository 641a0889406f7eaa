using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Implementation of the <see cref="ICaptureParameterPanoramaResolution"/> interface
    /// </summary>
    public class CaptureParameterPanoramaResolution : ICaptureParameterPanoramaResolution
    {
        private readonly PanoramaResolution[] _supportedResolutions;
        private PanoramaResolution _resolution;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterPanoramaResolution" /> class.
        /// </summary>
        /// <param name="defaultResolution">The default resolution.</param>
        /// <param name="supportedResolutions">The supported resolutions.</param>
        /// <exception cref="ArgumentException">Thrown if the default resolution is not supported</exception>
        public CaptureParameterPanoramaResolution(PanoramaResolution defaultResolution,
            IEnumerable<PanoramaResolution> supportedResolutions)
        {
            // The input is copied to an array, so later changes to the caller's sequence do not
            // affect which resolutions are supported, and it is enumerated only once.
            _supportedResolutions = supportedResolutions.ToArray();
            // The check comes before the assignment, so it gives a clear message; the Resolution
            // setter below would otherwise throw a differently worded ArgumentException.
            if (!_supportedResolutions.Contains(defaultResolution))
                throw new ArgumentException("Default resolution must be supported");

            // The assignment goes through the setter, which checks the value a second time; this
            // is harmless, because the check above has already passed.
            Resolution = defaultResolution;
        }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type.</value>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.PanoramaResolution; }
        }

        /// <summary>
        /// Checks and returns a list of all supported resolutions.
        /// </summary>
        /// <returns>Iterator of panoramic resolution of type <see cref="PanoramaResolution"/> supported by the camera.</returns>
        public IEnumerable<PanoramaResolution> ListSupportedResolutions()
        {
            // The internal array is returned as it is, so a caller that casts it back to an array
            // could modify the supported set.
            return _supportedResolutions;
        }

        /// <summary>
        /// Tests if the given panoramic resolution is supported.
        /// </summary>
        /// <param name="resolution">The panoramic image resolution to test in the camera.</param><returns>
        /// True if the panoramic image resolution is supported; otherwise false.
        /// </returns>
        public bool IsSupported(PanoramaResolution resolution)
        {
            return _supportedResolutions.Contains(resolution);
        }

        /// <summary>
        /// Gets or sets the resolution.
        /// </summary>
        /// <value>The resolution.</value>
        /// <exception cref="ArgumentException">Thrown if the value is not supported.</exception>
        public PanoramaResolution Resolution
        {
            get { return _resolution; }
            set
            {
                if (!IsSupported(value))
                    throw new ArgumentException("Resolution is not supported.");

                _resolution = value;
            }
        }
    }
}
