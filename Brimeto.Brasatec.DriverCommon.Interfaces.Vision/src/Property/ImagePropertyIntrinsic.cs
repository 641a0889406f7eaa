using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Interior orientation and the distortions that are a result.
    /// </summary>
    public class ImagePropertyIntrinsic : IImagePropertyIntrinsic
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyIntrinsic"/> class.
        /// </summary>
        /// <param name="widthInPixel">Widths the in pixel.</param>
        /// <param name="heightInPixel">Heights the in pixel.</param>
        /// <param name="principalDistanceInPixel">The principal distance in pixel.</param>
        /// <param name="principalPointColumnInPixel">The principal point column in pixel.</param>
        /// <param name="principalPointRowInPixel">The principal point row in pixel.</param>
        public ImagePropertyIntrinsic(int widthInPixel, int heightInPixel, double principalDistanceInPixel, double principalPointColumnInPixel, double principalPointRowInPixel)
        {
            // The assignment order does not matter, because each value goes to its own property.
            PrincipalPointRowInPixel = principalPointRowInPixel;
            PrincipalPointColumnInPixel = principalPointColumnInPixel;
            PrincipalDistanceInPixel = principalDistanceInPixel;
            HeightInPixel = heightInPixel;
            // All values are in pixels and are not checked, so zero or negative sizes are kept as
            // given.
            WidthInPixel = widthInPixel;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // The type is shared with the camera property type Intrinsic below.
            get { return ImagePropertyType.Intrinsic; }
        }

        /// <summary>
        /// Gets the width in pixel.
        /// </summary>
        /// <value>
        /// The width in pixel.
        /// </value>
        public int WidthInPixel { get; private set; }

        /// <summary>
        /// Gets the height in pixel.
        /// </summary>
        /// <value>
        /// The height in pixel.
        /// </value>
        public int HeightInPixel { get; private set; }

        /// <summary>
        /// Gets the principal distance in pixel.
        /// </summary>
        /// <value>
        /// The principal distance in pixel.
        /// </value>
        public double PrincipalDistanceInPixel { get; private set; }

        /// <summary>
        /// Gets the principal point column in pixel.
        /// </summary>
        /// <value>
        /// The principal point column in pixel.
        /// </value>
        public double PrincipalPointColumnInPixel { get; private set; }

        /// <summary>
        /// Gets the principal point row in pixel.
        /// </summary>
        /// <value>
        /// The principal point row in pixel.
        /// </value>
        public double PrincipalPointRowInPixel { get; private set; }

        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.Intrinsic; } }
        #endregion
    }
}
