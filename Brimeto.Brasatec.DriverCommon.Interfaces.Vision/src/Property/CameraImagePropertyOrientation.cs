using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera property that returns the orientation of the camera hardware.
    /// </summary>
    public class CameraImagePropertyOrientation : ICameraImagePropertyOrientation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraImagePropertyOrientation"/> class.
        /// </summary>
        /// <param name="orientation">The orientation.</param>
        public CameraImagePropertyOrientation(string orientation)
        {
            // Orientation is free text with no parsing or validation here.
            Orientation = orientation;
        }

        /// <summary>
        /// Gets the orientation of the camera hardware.
        /// </summary>
        /// <value>
        /// The orientation.
        /// </value>
        public string Orientation { get; private set; }

        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.Orientation; } }
        #endregion
        #region IImageProperty Members
        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType { get { return ImagePropertyType.Orientation; } }
        #endregion
    }
}
