using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// White balance of image.
    /// <remarks>
    /// varies from camera to camera, an example mapping is:
    /// [estimated color temp]
    /// AUTO = 3000–7000 K (camera determined)
    /// DAYLIGHT = 6000 K
    /// SHADE = 7000 K
    /// CLOUDY = 6500 K
    /// TUNGSTEN = 3200 K
    /// FLASH = 5500 K
    /// </remarks>
    /// </summary>
    public class ImagePropertyWhiteBalance : IImagePropertyWhiteBalance
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyWhiteBalance"/> class.
        /// </summary>
        /// <param name="whiteBalanceType">Type of the white balance.</param>
        public ImagePropertyWhiteBalance(WhiteBalanceType whiteBalanceType)
        {
            // Only the enumeration is stored, with no color temperature. The mapping in the
            // remarks is an example only.
            WhiteBalanceType = whiteBalanceType;
        }

        /// <summary>
        /// Gets the type of the white balance.
        /// </summary>
        /// <value>
        /// The type of the white balance.
        /// </value>
        public WhiteBalanceType WhiteBalanceType { get; private set; }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // Image-only property, with no camera property type.
            get { return ImagePropertyType.WhiteBalance; }
        }
    }
}
