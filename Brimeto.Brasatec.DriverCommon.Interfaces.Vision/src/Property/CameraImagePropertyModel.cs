using Brimeto.Brasatec.Interfaces.Vision.Property;
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera property that returns the model of the hardware.
    /// </summary>
    public class CameraImagePropertyModel : ICameraImagePropertyModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraImagePropertyModel"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public CameraImagePropertyModel(string model)
        {
            // Stored as given, so null or empty is allowed.
            Model = model;
        }

        /// <summary>
        /// Gets the model of the hardware.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public string Model { get; private set; }

        #region IImageProperty Members
        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType { get { return ImagePropertyType.Model; } }
        #endregion

        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.Model; } }
        #endregion
    }
}
