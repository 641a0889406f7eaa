/*
 * Provides a typed registry of camera property kinds. The non-generic base holds static readonly
 * instances, each a CameraPropertyType<T> tied to one ICameraProperty interface and carrying a
 * display name. ICameraProperty exposes the base type, so code can match a property against these
 * shared instances. Neither class overrides Equals, so that match is by reference.
 */
namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    public class CameraPropertyType
    {
        public CameraPropertyType()
        {
        }

        /// <summary>
        /// Each field is created once during static initialization, so the instance identity, not
        /// the name, distinguishes kinds: a second new
        /// CameraPropertyType&lt;ICameraImagePropertyBrand&gt;("Brand") would not equal Brand.
        /// </summary>
        public static readonly CameraPropertyType<ICameraImagePropertySerialNumber> SerialNumber =
            new CameraPropertyType<ICameraImagePropertySerialNumber>("SerialNumber");

        public static readonly CameraPropertyType<ICameraImagePropertyBrand> Brand =
            new CameraPropertyType<ICameraImagePropertyBrand>("Brand");

        public static readonly CameraPropertyType<ICameraImagePropertyModel> Model =
            new CameraPropertyType<ICameraImagePropertyModel>("Model");

        public static readonly CameraPropertyType<ICameraImagePropertyCalibrationDate> CalibrationDate =
            new CameraPropertyType<ICameraImagePropertyCalibrationDate>("Calibration date");

        public static readonly CameraPropertyType<ICameraImagePropertyLens> Lens =
            new CameraPropertyType<ICameraImagePropertyLens>("Lens");

        public static readonly CameraPropertyType<ICameraImagePropertyOrientation> Orientation =
            new CameraPropertyType<ICameraImagePropertyOrientation>("Orientation");

        public static readonly CameraPropertyType<IImagePropertyIntrinsicDistortion> Distortion =
            new CameraPropertyType<IImagePropertyIntrinsicDistortion>("Distortion");

        public static readonly CameraPropertyType<IImagePropertyIntrinsic> Intrinsic =
            new CameraPropertyType<IImagePropertyIntrinsic>("Intrinsic");

        public static readonly CameraPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>
            RelativeToTelescope =
                new CameraPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>("Relative to telescope");

        public static readonly CameraPropertyType<IImagePropertyCameraSpecs> CameraSpecs =
            new CameraPropertyType<IImagePropertyCameraSpecs>("Camera Specs");
    }

    /// <summary>
    /// The constraint restricts T to ICameraProperty, so a type such as
    /// CameraPropertyType&lt;IImageProperty&gt; will not compile. T is otherwise unused, so it only
    /// ties each field to its property interface at compile time.
    /// </summary>
    public class CameraPropertyType<TCameraProperty> : CameraPropertyType
        where TCameraProperty : ICameraProperty
    {
        private readonly string _name;

        public CameraPropertyType(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Returns the name passed to the constructor, e.g. "Calibration date" for CalibrationDate;
        /// a null name yields null.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
