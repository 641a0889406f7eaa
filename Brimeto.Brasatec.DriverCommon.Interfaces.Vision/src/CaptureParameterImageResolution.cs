using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Implementation of the <see cref="ICaptureParameterImageResolution"/> interface
    /// </summary>
    public class CaptureParameterImageResolution : ICaptureParameterImageResolution
    {
        private readonly IEnumerable<Resolution> _supportedResolutions;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterImageResolution"/> class.
        /// </summary>
        /// <param name="supportedResolutions">The supported image resolutions</param>
        /// <param name="defaultResolution">The default resolution to use for image capturing.</param>
        public CaptureParameterImageResolution(IEnumerable<Resolution> supportedResolutions,
            Resolution defaultResolution)
        {
            _supportedResolutions = supportedResolutions;
            // The default resolution is not checked, and the setter accepts any value, including
            // one that IsSupported rejects.
            Resolution = defaultResolution;
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public IEnumerable<Resolution> ListSupportedResolutions()
        {
            return _supportedResolutions;
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public bool IsSupported(Resolution imageResolution)
        {
            // The check depends on the default equality of Resolution against the list as stored,
            // which is enumerated on every call.
            return ListSupportedResolutions().Contains(imageResolution);
        }

        /// <summary>
        /// Gets or sets the image resolution.
        /// </summary>
        /// <value>The image resolution.</value>
        public Resolution Resolution { get; set; }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type.</value>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.ImageResolution; }
        }
    }
}
