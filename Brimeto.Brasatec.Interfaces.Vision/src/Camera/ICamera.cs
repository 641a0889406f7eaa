/*
 * Declares a camera's contract: its identity, building capture parameters, looking up properties
 * and features, and capturing images. Properties and features are each reached three ways: by an
 * untyped key, by a key typed with the interface it names, or by the interface type alone, each
 * with a Has check beside the Get. Capture runs with or without a list of image capture
 * parameters, either blocking or through the Begin/End asynchronous pattern.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// A camera of the instrument: its capture parameters, properties and features, and image capture.
    /// </summary>
    public interface ICamera
    {
        ICameraInformation CameraInfo { get; }
        IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();
        bool IsSupported(CaptureParameterType captureParameterType);
        ICaptureParameter CreateCaptureParameter(CaptureParameterType type);
        IEnumerable<ICameraProperty> Properties { get; }
        bool HasProperty(CameraPropertyType type);
        bool HasProperty<TCameraProperty>(CameraPropertyType<TCameraProperty> type) where TCameraProperty : class, ICameraProperty;
        bool HasProperty<TCameraProperty>();
        ICameraProperty GetProperty(CameraPropertyType type);
        /// <summary>
        /// The typed key carries the property interface as its type argument, so the result comes
        /// back already typed and needs no cast.
        /// </summary>
        TCameraProperty GetProperty<TCameraProperty>(CameraPropertyType<TCameraProperty> type) where TCameraProperty : class, ICameraProperty;
        TCameraProperty GetProperty<TCameraProperty>() where TCameraProperty : class, ICameraProperty;
        bool HasFeature(CameraFeatureType type);
        bool HasFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> featureType) where TCameraFeature : class, ICameraFeature;
        bool HasFeature<TCameraFeature>() where TCameraFeature : class, ICameraFeature;
        ICameraFeature GetFeature(CameraFeatureType type);
        /// <summary>
        /// The typed key carries the feature interface as its type argument, so the result needs no
        /// cast.
        /// </summary>
        TCameraFeature GetFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> type) where TCameraFeature : class, ICameraFeature;
        TCameraFeature GetFeature<TCameraFeature>() where TCameraFeature : class, ICameraFeature;
        ICapture CaptureImage();
        ICapture CaptureImage(IEnumerable<IImageCaptureParameter> captureParameters);
        IAsyncResult BeginCaptureImage(AsyncCallback callback, object state);
        IAsyncResult BeginCaptureImage(IEnumerable<IImageCaptureParameter> captureParameters, AsyncCallback callback, object state);
        /// <summary>
        /// Takes the IAsyncResult returned by either BeginCaptureImage overload and yields the
        /// finished ICapture.
        /// </summary>
        ICapture EndCaptureImage(IAsyncResult asyncResult);
    }
}
