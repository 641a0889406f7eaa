using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Implementation of the <see cref="ICaptureParameterFrame"/> interface
    /// </summary>
    public class CaptureParameterFrame : ICaptureParameterFrame
    {
        private readonly IEnumerable<IFrame> _defaultFrames;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterFrame"/> class.
        /// </summary>
        /// <param name="defaultFrames">The default frames.</param>
        public CaptureParameterFrame(IEnumerable<IFrame> defaultFrames)
        {
            // The sequence is not copied, so it is enumerated on every call. A lazy query would be
            // evaluated again each time.
            _defaultFrames = defaultFrames;
            // First throws InvalidOperationException on an empty sequence, so at least one frame
            // is required; the first one becomes the initial frame.
            Frame = _defaultFrames.First();
        }

        /// <summary>
        /// Lists all frame types.
        /// </summary>
        /// <returns>Iterator of all supported frame types.</returns>
        public IEnumerable<FrameType> ListAllFrameTypes()
        {
            // Duplicate frame types are not removed, so they appear once for each matching frame.
            return (from frame in _defaultFrames select frame.FrameType);
        }

        /// <summary>
        /// Creates a frame of the specified frame type.
        /// </summary>
        /// <param name="frameType">Type of the frame.</param>
        /// <returns>IFrame implementation of the specified frame type.</returns>
        /// <exception cref="ArgumentException">Thrown if the frame type is not supported.</exception>
        public IFrame CreateFrame(FrameType frameType)
        {
            // Only the first frame of the requested type is used, and the same instance is
            // returned each time rather than a new one.
            IFrame frame = _defaultFrames.FirstOrDefault(f => f.FrameType == frameType);
            if (frame == null)
            {
                throw new ArgumentException("Unsupported frame type.");
            }
            return frame;
        }

        /// <summary>
        /// Gets or sets the frame.
        /// </summary>
        /// <value>The frame.</value>
        public IFrame Frame { get; set; }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type.</value>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.Frame; }
        }
    }
}
