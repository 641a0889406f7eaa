using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Provides the exposure compensation of the image from +/- 5.
    /// </summary>
    public class ImagePropertyExposureCompensation : IImagePropertyExposureCompensation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyExposureCompensation"/> class.
        /// </summary>
        /// <param name="eValue">The e value.</param>
        public ImagePropertyExposureCompensation(double eValue)
        {
            // The summary says the range is +/- 5, but this value is stored without any check.
            ExposureValue = eValue;
        }

        /// <summary>
        /// Gets the exposure value used to capture this image
        /// </summary>
        /// <value>
        /// The exposure value.
        /// </value>
        public double ExposureValue { get; private set; }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // Image-only property, with no camera property type.
            get { return ImagePropertyType.ExposureCompensation; }
        }
    }
}
