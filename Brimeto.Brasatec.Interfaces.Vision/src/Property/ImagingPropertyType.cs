/*
 * Type tokens for imaging properties. The non-generic base declares one static instance per
 * property kind, each an ImagingPropertyType<T> whose T is the property's interface, and the
 * generic subclass keeps only the display name passed in and returns it from ToString. Neither
 * class overrides Equals or GetHashCode, so tokens compare by reference and each static field is
 * its own identity. The base keeps the implicit public constructor and the default ToString, which
 * yields the type name rather than a display name.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Type of an ImagingProperty
    /// </summary>
    public class ImagingPropertyType
    {
        /// <summary>
        /// Each name string becomes the ToString result verbatim, so spacing and casing differ
        /// between entries; for example, SerialNumber prints "SerialNumber" while JpegSettings
        /// prints "Jpeg Settings".
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertySerialNumber> SerialNumber = new ImagingPropertyType<ICameraImagePropertySerialNumber>("SerialNumber");
        public static readonly ImagingPropertyType<ICameraImagePropertyCameraId> CameraID = new ImagingPropertyType<ICameraImagePropertyCameraId>("CameraID");
        public static readonly ImagingPropertyType<ICameraImagePropertyOrientation> Orientation = new ImagingPropertyType<ICameraImagePropertyOrientation>("Orientation");
        /// <summary>
        /// Prints "Calibration date" with a lower-case second word, as RelativeToTelescope does
        /// with "Relative to telescope".
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertyCalibrationDate> CalibrationDate = new ImagingPropertyType<ICameraImagePropertyCalibrationDate>("Calibration date");
        public static readonly ImagingPropertyType<ICameraImagePropertyCalibration> Calibration = new ImagingPropertyType<ICameraImagePropertyCalibration>("Calibration");
        public static readonly ImagingPropertyType<ICameraImagePropertyAutoFocusCalibration> AutoFocusCalibration = new ImagingPropertyType<ICameraImagePropertyAutoFocusCalibration>("AutoFocusCalibration");
        public static readonly ImagingPropertyType<ICameraImagePropertyLens> Lens = new ImagingPropertyType<ICameraImagePropertyLens>("Lens");
        public static readonly ImagingPropertyType<IImagePropertyJpegSettings> JpegSettings = new ImagingPropertyType<IImagePropertyJpegSettings>("Jpeg Settings");
        public static readonly ImagingPropertyType<IImagePropertyAperture> Aperture = new ImagingPropertyType<IImagePropertyAperture>("Aperture");
        public static readonly ImagingPropertyType<IImagePropertyExposure> Exposure = new ImagingPropertyType<IImagePropertyExposure>("Exposure");
        public static readonly ImagingPropertyType<IImagePropertyFlip> Flip = new ImagingPropertyType<IImagePropertyFlip>("Flip");
        public static readonly ImagingPropertyType<IImagePropertyWhiteBalance> WhiteBalance = new ImagingPropertyType<IImagePropertyWhiteBalance>("White Balance");
        public static readonly ImagingPropertyType<IImagePropertyExposureCompensation> ExposureCompensation = new ImagingPropertyType<IImagePropertyExposureCompensation>("Exposure Compensation");
        public static readonly ImagingPropertyType<IImagePropertyIntrinsic> Intrinsic = new ImagingPropertyType<IImagePropertyIntrinsic>("Intrinsic");
        public static readonly ImagingPropertyType<IImagePropertyIntrinsicDistortion> Distortion = new ImagingPropertyType<IImagePropertyIntrinsicDistortion>("Distortion");
        public static readonly ImagingPropertyType<IImagePropertyIntrinsicImage> IntrinsicImage = new ImagingPropertyType<IImagePropertyIntrinsicImage>("Intrinsic Image");
        public static readonly ImagingPropertyType<IImagePropertyCameraSpecs> CameraSpecs = new ImagingPropertyType<IImagePropertyCameraSpecs>("Camera Specs");
        /// <summary>
        /// CameraRelativeToTelescope and RelativeToTelescope share this same type argument but are
        /// separate instances with different names, so by reference they are unequal and cannot
        /// stand in for each other as keys.
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope> CameraRelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>("Camera Relative To Telescope");
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicTelescopeRelativeToInstrument> TelescopeRelativeToInstrument = new ImagingPropertyType<IImagePropertyExtrinsicTelescopeRelativeToInstrument>("Telescope Relative To Instrument");
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicEdmRelativeToTelescope> EdmRelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicEdmRelativeToTelescope>("Edm Relative To Telescope");
        public static readonly ImagingPropertyType<IImagePropertySlopeDistance> SlopeDistance = new ImagingPropertyType<IImagePropertySlopeDistance>("Slope Distance");
        public static readonly ImagingPropertyType<IImagePropertyDigitalZoomStep> DigitalZoomStep = new ImagingPropertyType<IImagePropertyDigitalZoomStep>("Digital Zoom Step");
        public static readonly ImagingPropertyType<IImagePropertyOpticalZoomStep> OpticalZoomStep = new ImagingPropertyType<IImagePropertyOpticalZoomStep>("Optical Zoom Step");
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope> RelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>("Relative to telescope");
        /// <summary>
        /// The constraint on the generic class requires IVideoFrameMetaData, like every type
        /// argument here, to implement IImagingProperty, or this line will not compile.
        /// </summary>
        public static readonly ImagingPropertyType<IVideoFrameMetaData> VideoFrameMetaData = new ImagingPropertyType<IVideoFrameMetaData>("Video Frame Meta Data");
    }

    /// <summary>
    /// Type of an ImagingProperty of a specified type
    /// </summary>
    /// <typeparam name="TImagingProperty">Type of the ImagingProperty</typeparam>
    public class ImagingPropertyType<TImagingProperty> : ImagingPropertyType
        where TImagingProperty : IImagingProperty
    {
        /// <summary>
        /// Readonly and set only by the constructor; no null check is made, so ToString returns
        /// null if null was passed.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// Public, so code outside the class can create further tokens beyond the static fields.
        /// </summary>
        public ImagingPropertyType(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
