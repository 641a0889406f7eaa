using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera property for the lens information.
    /// </summary>
    public class CameraImagePropertyLens : ICameraImagePropertyLens
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraImagePropertyLens"/> class.
        /// </summary>
        /// <param name="lensModel">The lens model.</param>
        /// <param name="lensId">The lens identifier.</param>
        public CameraImagePropertyLens(string lensModel, string lensId)
        {
            // The constructor takes the model first and the identifier second, so check the
            // argument order at call sites.
            LensId = lensId;
            LensModel = lensModel;
        }

        /// <summary>
        /// Gets the lens model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public string LensModel { get; private set; }

        /// <summary>
        /// Gets the lens identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public string LensId { get; private set; }
        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.Lens; } }
        #endregion
        #region IImageProperty Members
        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType { get { return ImagePropertyType.Lens; } }
        #endregion
    }
}
