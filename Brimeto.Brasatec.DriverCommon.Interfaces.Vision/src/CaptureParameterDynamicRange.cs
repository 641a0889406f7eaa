using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Provides the dynamic range parameter
    /// </summary>
    public class CaptureParameterDynamicRange : ICaptureParameterDynamicRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterDynamicRange" /> class.
        /// </summary>
        /// <param name="range">The dynamic range defined in F-Stops.</param>
        public CaptureParameterDynamicRange(DynamicRange range)
        {
            // The value is stored as given with no validation, and the setter does not validate
            // either.
            DynamicRange = range;
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.DynamicRange; }
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public DynamicRange DynamicRange { get; set; }
    }
}
