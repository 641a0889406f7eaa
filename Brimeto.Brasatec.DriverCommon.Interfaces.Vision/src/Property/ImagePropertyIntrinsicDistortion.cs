using Brimeto.Contracts.SpatialImaging;
using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Distortion coefficients for calibrated image coordinate
    /// </summary> 
    public class ImagePropertyIntrinsicDistortion : IImagePropertyIntrinsicDistortion
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyIntrinsicDistortion"/> class.
        /// </summary>
        /// <param name="lens">The lens.</param>
        /// <param name="angularMagnification">The angular magnification.</param>
        /// <param name="symmetric2">The symmetric2.</param>
        /// <param name="symmetric4">The symmetric4.</param>
        /// <param name="symmetric6">The symmetric6.</param>
        /// <param name="symmetric8">The symmetric8.</param>
        /// <param name="asymmetricRow">The asymmetric row.</param>
        /// <param name="asymmetricCol">The asymmetric col.</param>
        public ImagePropertyIntrinsicDistortion(LensType lens, double angularMagnification, double symmetric2, double symmetric4, double symmetric6, double symmetric8, double asymmetricRow, double asymmetricCol)
        {
            // The assignment order does not matter, but the constructor takes the row value before
            // the column value.
            AsymmetricCol = asymmetricCol;
            AsymmetricRow = asymmetricRow;
            Symmetric8 = symmetric8;
            Symmetric6 = symmetric6;
            Symmetric4 = symmetric4;
            Symmetric2 = symmetric2;
            AngularMagnification = angularMagnification;
            // The lens type decides how the coefficients are meant to be read, so keep the lens
            // and the coefficients from the same calibration.
            Lens = lens;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // The type is shared with the camera property type Distortion below.
            get { return ImagePropertyType.Distortion; }
        }

        /// <summary>
        /// Gets the angular magnification factor (dimensionless number).
        /// </summary>
        /// <value>
        /// The angular magnification.
        /// </value>
        public double AngularMagnification { get; private set; }

        /// <summary>
        /// Gets the  2nd-order symmetric distortion coefficient.
        /// </summary>
        /// <value>
        /// The symmetric2.
        /// </value>
        public double Symmetric2 { get; private set; }

        /// <summary>
        /// Gets the  4th-order symmetric distortion coefficient.
        /// </summary>
        /// <value>
        /// The symmetric4.
        /// </value>
        public double Symmetric4 { get; private set; }

        /// <summary>
        /// Gets the 6th-order symmetric distortion coefficient.
        /// </summary>
        /// <value>
        /// The symmetric6.
        /// </value>
        public double Symmetric6 { get; private set; }

        /// <summary>
        /// Gets the 8th-order symmetric distortion coefficient.
        /// </summary>
        /// <value>
        /// The symmetric8.
        /// </value>
        public double Symmetric8 { get; private set; }

        /// <summary>
        /// Gets the row-direction asymmetric distortion coefficient.
        /// </summary>
        /// <value>
        /// The asymmetric row.
        /// </value>
        public double AsymmetricRow { get; private set; }

        /// <summary>
        /// Gets the column-direction asymmetric distortion coefficient.
        /// </summary>
        /// <value>
        /// The asymmetric col.
        /// </value>
        public double AsymmetricCol { get; private set; }

        /// <summary>
        /// Gets the lens type (lens model).
        /// </summary>
        /// <value>
        /// The lens.
        /// </value>
        public LensType Lens { get; private set; }
        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.Distortion; } }
        #endregion
    }
}
