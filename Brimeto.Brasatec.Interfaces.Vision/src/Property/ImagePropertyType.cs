/*
 * Mirrors CameraPropertyType for image properties. Static readonly ImagePropertyType<T> instances,
 * each tied to an IImageProperty interface and holding a display name, serve as the keys that
 * IImageProperty.ImagePropertyType returns. The list covers the camera identity fields shared with
 * CameraPropertyType, plus capture settings, intrinsic calibration, extrinsic relations and a
 * slope distance.
 */
namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    public class ImagePropertyType
    {
        /// <summary>
        /// This public parameterless constructor allows a bare ImagePropertyType with no name. Its
        /// ToString is the default from object, which gives the type name.
        /// </summary>
        public ImagePropertyType()
        {
        }

        /// <summary>
        /// Several names repeat those in CameraPropertyType, such as "Brand" and "Model". These are
        /// separate instances of an unrelated class, so an entry here never compares equal to its
        /// namesake there.
        /// </summary>
        public static readonly ImagePropertyType<ICameraImagePropertySerialNumber> SerialNumber =
            new ImagePropertyType<ICameraImagePropertySerialNumber>("SerialNumber");

        public static readonly ImagePropertyType<ICameraImagePropertyBrand> Brand =
            new ImagePropertyType<ICameraImagePropertyBrand>("Brand");

        public static readonly ImagePropertyType<ICameraImagePropertyModel> Model =
            new ImagePropertyType<ICameraImagePropertyModel>("Model");

        /// <summary>
        /// Orientation comes before CalibrationDate here but after it in CameraPropertyType. Static
        /// fields initialize in textual order, but no field depends on another, so the order has no
        /// effect.
        /// </summary>
        public static readonly ImagePropertyType<ICameraImagePropertyOrientation> Orientation =
            new ImagePropertyType<ICameraImagePropertyOrientation>("Orientation");

        public static readonly ImagePropertyType<ICameraImagePropertyCalibrationDate> CalibrationDate =
            new ImagePropertyType<ICameraImagePropertyCalibrationDate>("Calibration date");

        public static readonly ImagePropertyType<ICameraImagePropertyLens> Lens =
            new ImagePropertyType<ICameraImagePropertyLens>("Lens");

        public static readonly ImagePropertyType<IImagePropertyJpegSettings> JpegSettings =
            new ImagePropertyType<IImagePropertyJpegSettings>("Jpeg Settings");

        public static readonly ImagePropertyType<IImagePropertyAperture> Aperture =
            new ImagePropertyType<IImagePropertyAperture>("Aperture");

        public static readonly ImagePropertyType<IImagePropertyExposure> Exposure =
            new ImagePropertyType<IImagePropertyExposure>("Exposure");

        public static readonly ImagePropertyType<IImagePropertyWhiteBalance> WhiteBalance =
            new ImagePropertyType<IImagePropertyWhiteBalance>("White Balance");

        public static readonly ImagePropertyType<IImagePropertyExposureCompensation> ExposureCompensation =
            new ImagePropertyType<IImagePropertyExposureCompensation>("Exposure Compensation");

        public static readonly ImagePropertyType<IImagePropertyIntrinsic> Intrinsic =
            new ImagePropertyType<IImagePropertyIntrinsic>("Intrinsic");

        public static readonly ImagePropertyType<IImagePropertyIntrinsicDistortion> Distortion =
            new ImagePropertyType<IImagePropertyIntrinsicDistortion>("Distortion");

        public static readonly ImagePropertyType<IImagePropertyIntrinsicImage> IntrinsicImage =
            new ImagePropertyType<IImagePropertyIntrinsicImage>("Intrinsic Image");

        public static readonly ImagePropertyType<IImagePropertyCameraSpecs> CameraSpecs =
            new ImagePropertyType<IImagePropertyCameraSpecs>("Camera Specs");

        /// <summary>
        /// Display names here are longer than in CameraPropertyType: "Camera Relative To Telescope"
        /// here versus "Relative to telescope" there. Code matching on ToString must therefore use
        /// the right registry.
        /// </summary>
        public static readonly ImagePropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>
            CameraRelativeToTelescope =
                new ImagePropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>(
                    "Camera Relative To Telescope");

        public static readonly ImagePropertyType<IImagePropertyExtrinsicTelescopeRelativeToInstrument>
            TelescopeRelativeToInstrument =
                new ImagePropertyType<IImagePropertyExtrinsicTelescopeRelativeToInstrument>(
                    "Telescope Relative To Instrument");

        public static readonly ImagePropertyType<IImagePropertyExtrinsicEdmRelativeToTelescope>
            EdmRelativeToTelescope = new ImagePropertyType<IImagePropertyExtrinsicEdmRelativeToTelescope>(
                "Edm Relative To Telescope");

        public static readonly ImagePropertyType<IImagePropertySlopeDistance> SlopeDistance =
            new ImagePropertyType<IImagePropertySlopeDistance>("Slope Distance");
    }

    /// <summary>
    /// The constraint limits T to IImageProperty. T appears nowhere in the body, so it only
    /// separates the static field types at compile time.
    /// </summary>
    public class ImagePropertyType<TImageProperty> : ImagePropertyType
        where TImageProperty : IImageProperty
    {
        private readonly string _name;

        public ImagePropertyType(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Returns the constructor's name unchanged.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
