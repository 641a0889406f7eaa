using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Implementation of <see cref="ICaptureParameterFrameRateMaximum"/> interface
    /// </summary>
    public class CaptureParameterFrameRateMaximum : ICaptureParameterFrameRateMaximum
    {
        private readonly IEnumerable<FrameRate> _supportedFrameRates;
        private FrameRate _frameRate;

        /// <summary>
        /// Ctor to initialize an instance.
        /// </summary>
        /// <param name="supportedFrameRates">Supported framerates.</param>
        /// <param name="defaultFrameRate">Default framerate</param>
        public CaptureParameterFrameRateMaximum(IEnumerable<FrameRate> supportedFrameRates,
            FrameRate defaultFrameRate)
        {
            _supportedFrameRates = supportedFrameRates;
            // The default is not checked against the supported rates, although the setter rejects
            // unsupported values.
            _frameRate = defaultFrameRate;
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public IEnumerable<FrameRate> ListSupportedFrameRates()
        {
            return _supportedFrameRates;
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public bool IsSupported(FrameRate frameRate)
        {
            // Contains uses the default equality of FrameRate, so equality must be defined on its
            // values for this check to work.
            return ListSupportedFrameRates().Contains(frameRate);
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public FrameRate FrameRateMaximum
        {
            get { return _frameRate; }
            set
            {
                if (!IsSupported(value))
                {
                    // This throws NotSupportedException, whereas the panorama resolution parameter
                    // throws ArgumentException for the same kind of error.
                    throw new NotSupportedException("Unsupported framerate.");
                }
                _frameRate = value;
            }
        }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type.</value>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.MaximumFrameRate; }
        }
    }
}
