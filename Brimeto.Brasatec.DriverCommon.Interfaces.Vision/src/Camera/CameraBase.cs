using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Camera
{
    /// <summary>
    /// Implements the Camera interface.
    /// </summary>
    public abstract class CameraBase : ICamera
    {
        /// <summary>
        /// Keeps track of whether we are inside a capture image call
        /// </summary>
        private bool _insideCapture;

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraBase"/> class.
        /// </summary>
        /// <param name="cameraInfo"><see cref="ICameraInformation"/> instance for this camera.</param>
        protected CameraBase(ICameraInformation cameraInfo)
        {
            // Stored as given; nothing here checks for null, so every later use of CameraInfo
            // relies on the caller passing a valid instance.
            CameraInfo = cameraInfo;
        }

        /// <summary>
        /// Gets the object holding information about this camera.
        /// </summary>
        /// <value>The camera information.</value>
        public ICameraInformation CameraInfo { get; private set; }

        /// <summary>
        /// Returns all supported capture parameter type
        /// </summary>
        /// <returns>Iterator of supported capture parameter types</returns>
        public abstract IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();

        /// <summary>
        /// Check whether capture parameter type is supported
        /// </summary>
        /// <param name="captureParameterType">Capture parameter type</param>
        /// <returns>True if capture parameter type is supported; otherwise false</returns>
        public bool IsSupported(CaptureParameterType captureParameterType)
        {
            // ListSupportedCaptureParameterTypes is called again on each check, so a derived class
            // that builds the list on the fly pays that cost every time.
            return ListSupportedCaptureParameterTypes().Contains(captureParameterType);
        }

        /// <summary>
        /// Access to all supported properties
        /// </summary>
        /// <returns>Iterator of supported properties</returns>
        public abstract IEnumerable<ICameraProperty> Properties { get; }

        /// <summary>
        /// Check whether a property for a specific property type is available
        /// </summary>
        /// <param name="type">Property type</param>
        /// <returns>True if property is available; otherwise false</returns>
        public bool HasProperty(CameraPropertyType type)
        {
            // Properties is enumerated on every call, so an implementation that builds properties
            // lazily builds them again for each lookup.
            return Properties.Any(p => p.CameraPropertyType == type);
        }

        /// <summary>
        /// Check whether a property for a specific property type is available
        /// </summary>
        /// <typeparam name="TCameraProperty">The interface defining additional functionality of a property type</typeparam>
        /// <param name="type">Property type</param>
        /// <returns>True if the property is available; otherwise false</returns>
        public bool HasProperty<TCameraProperty>(CameraPropertyType<TCameraProperty> type)
            where TCameraProperty : class, ICameraProperty
        {
            // The typed overload compares by the same CameraPropertyType equality as the untyped
            // one; the type argument only narrows what can be passed in.
            return Properties.Any(p => p.CameraPropertyType == type);
        }

        /// <summary>
        /// Check whether a property for a specific typed interface is available
        /// </summary>
        /// <typeparam name="TCameraProperty">The interface defining a supported property.</typeparam>
        /// <returns>True if the property is available; otherwise false</returns>
        public bool HasProperty<TCameraProperty>()
        {
            // This matches by the runtime interface of the property, not by its
            // CameraPropertyType, so it can find a property whose type tag differs.
            return Properties.OfType<TCameraProperty>().Any();
        }

        /// <summary>
        /// Get a property for a specific property type
        /// </summary>
        /// <param name="type">Property type</param>
        /// <returns><see cref="ICameraProperty"/> for the specified property type or null if not supported</returns>
        public ICameraProperty GetProperty(CameraPropertyType type)
        {
            // SingleOrDefault returns null when no property matches, but throws if two properties
            // share a type, so each type must appear at most once in Properties.
            return Properties.SingleOrDefault(p => p.CameraPropertyType == type);
        }

        /// <summary>
        /// Get a property for a specific property type
        /// </summary>
        /// <typeparam name="TCameraProperty">The interface defining additional functionality of a property type</typeparam>
        /// <param name="type">Property type</param>
        /// <returns>Type instance of <see cref="ICameraProperty" /> for the specified property type or null if not supported</returns>
        public TCameraProperty GetProperty<TCameraProperty>(CameraPropertyType<TCameraProperty> type)
            where TCameraProperty : class, ICameraProperty
        {
            // The "as" cast gives null both when nothing matches and when the matching property
            // does not implement TCameraProperty; duplicates still throw.
            return Properties.SingleOrDefault(p => p.CameraPropertyType == type) as TCameraProperty;
        }

        /// <summary>
        /// Get a property for a specific typed interface is available
        /// </summary>
        /// <typeparam name="TCameraProperty">The interface defining a supported property.</typeparam>
        /// <returns>Instance of <see cref="ICameraProperty" /> for the specified property type or null if not supported</returns>
        public TCameraProperty GetProperty<TCameraProperty>()
            where TCameraProperty : class, ICameraProperty
        {
            // This throws if more than one property implements TCameraProperty, even when their
            // CameraPropertyType values differ.
            return Properties.OfType<TCameraProperty>().SingleOrDefault();
        }

        /// <summary>
        /// Access to all supported features of the camera.
        /// </summary>
        /// <value>The features.</value>
        protected abstract IEnumerable<ICameraFeature> Features { get; }

        /// <summary>
        /// Check whether a feature is available
        /// </summary>
        /// <param name="type">Feature type</param>
        /// <returns>True is the feature is available; otherwise false</returns>
        public bool HasFeature(CameraFeatureType type)
        {
            // Features is enumerated on every call, in the same way as Properties.
            return Features.Any(f => f.FeatureType == type);
        }

        /// <summary>
        /// Check whether a feature is available
        /// </summary>
        /// <typeparam name="TCameraFeature">The interface defining additional functionality of a feature</typeparam>
        /// <param name="featureType">Feature type</param>
        /// <returns>True if the feature is available; otherwise false</returns>
        public bool HasFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> featureType)
            where TCameraFeature : class, ICameraFeature
        {
            return Features.Any(f => f.FeatureType == featureType);
        }

        /// <summary>
        /// Check whether a feature is available via a defined feature type
        /// </summary>
        /// <typeparam name="TCameraFeature">
        /// The interface defining a supported feature.
        /// </typeparam>
        /// <returns>True if the feature is available; otherwise false</returns>
        public bool HasFeature<TCameraFeature>()
            where TCameraFeature : class, ICameraFeature
        {
            return Features.OfType<TCameraFeature>().Any();
        }

        /// <summary>
        /// Get a feature via a define feature type
        /// </summary>
        /// <param name="type">Feature type</param>
        /// <returns><see cref="ICameraFeature"/> for the specified feature type or null if not supported</returns>
        public ICameraFeature GetFeature(CameraFeatureType type)
        {
            // SingleOrDefault throws when two features share a type, so each feature type must
            // appear at most once in Features.
            return Features.SingleOrDefault(f => f.FeatureType == type);
        }

        /// <summary>
        /// Get a feature via a define feature type
        /// </summary>
        /// <typeparam name="TCameraFeature">The interface defining additional functionality of a feature</typeparam>
        /// <param name="type">Feature type</param>
        /// <returns>Instance of <see cref="ICameraFeature" /> for the specified feature type or null if not supported</returns>
        public TCameraFeature GetFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> type)
            where TCameraFeature : class, ICameraFeature
        {
            // A feature that matches the type but not TCameraFeature gives null, the same result
            // as a missing one.
            return Features.SingleOrDefault(f => f.FeatureType == type) as TCameraFeature;
        }

        /// <summary>
        /// Get a feature via a define feature type
        /// </summary>
        /// <typeparam name="TCameraFeature">
        /// The interface defining a supported feature.
        /// </typeparam>
        /// <returns>Instance of <see cref="ICameraFeature" /> for the specified feature type or null if not supported</returns>
        public TCameraFeature GetFeature<TCameraFeature>()
            where TCameraFeature : class, ICameraFeature
        {
            // This throws if two features implement TCameraFeature, so each feature interface must
            // be unique in Features.
            return Features.OfType<TCameraFeature>().SingleOrDefault();
        }

        /// <summary>
        /// Creates a capture parameter. Check first, if capture parameter type is
        /// supported with method IsSupported
        /// </summary>
        /// <param name="type">Type of the parameter.</param>
        /// <returns>CaptureParameter</returns>
        public abstract ICaptureParameter CreateCaptureParameter(CaptureParameterType type);

        /// <summary>
        /// Blocking  = non-async call to capture an image from the device without capture parameters.
        /// </summary>
        /// <returns>ICapture object</returns>
        public ICapture CaptureImage()
        {
            // An empty sequence rather than null is passed, so CaptureImageInternal always gets
            // something it can enumerate.
            return CaptureImage(Enumerable.Empty<IImageCaptureParameter>());
        }

        /// <summary>
        /// Blocking  = non-async call to capture an image from the device. Capture parameters are optional parameters in the argument list.
        /// If CaptureParameter is null or not supported by device it will be ignored.
        /// </summary>
        /// <param name="captureParameters">Capture parameters (optional).</param>
        /// <returns>ICapture object</returns>
        public ICapture CaptureImage(IEnumerable<IImageCaptureParameter> captureParameters)
        {
            // This guard is a plain bool with no locking, so it only rejects a nested call on the
            // same thread; two threads entering at once can both pass it.
            if (_insideCapture)
            {
                //Our current Camera.CaptureImage call is not a re-entrant call so we don't support nesting
                throw new SensorBusyException("Capture image already running");
            }
            try
            {
                // The flag is set inside the try, so the finally block still clears it if
                // CaptureImageInternal throws, and the camera does not stay busy for later calls.
                _insideCapture = true;
                return CaptureImageInternal(captureParameters);
            }
            finally
            {
                _insideCapture = false;
            }
        }

        /// <summary>
        /// Blocking  = non-async call to capture an image from the device. Capture parameters are optional parameters in the argument list.
        /// If CaptureParameter is null or not supported by device it will be ignored.
        /// </summary>
        /// <param name="captureParameters">Capture parameters.</param>
        /// <returns>ICapture object</returns>
        protected abstract ICapture CaptureImageInternal(IEnumerable<IImageCaptureParameter> captureParameters);

        /// <summary>
        /// Begins the capture image.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>IAsyncResult reference</returns>
        public IAsyncResult BeginCaptureImage(AsyncCallback callback, object state)
        {
            return BeginCaptureImage(Enumerable.Empty<IImageCaptureParameter>(), callback, state);
        }

        /// <summary>
        /// Asynchronous call to capture an image from the device.
        /// <para>Check first if the camera is completely initialized otherwise the call to CaptureImage might block.</para>
        /// </summary>
        /// <param name="captureParameters">The capture parameters applied before image capturing.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>IAsyncResult reference</returns>
        public virtual IAsyncResult BeginCaptureImage(IEnumerable<IImageCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            // The asynchronous path runs through the public CaptureImage, so it honours the same
            // nesting guard and can fail with SensorBusyException while a blocking capture is
            // running.
            return AsyncHelper.BeginMethod<IEnumerable<IImageCaptureParameter>, ICapture>(CaptureImage, captureParameters, callback, state);
        }

        /// <summary>
        /// Method to retrieve the image transferred by BeginCaptureImage method call.
        /// </summary>
        /// <param name="asyncResult">AsyncResult reference.</param>
        /// <returns>ICapture object</returns>
        public virtual ICapture EndCaptureImage(IAsyncResult asyncResult)
        {
            // This must be given the IAsyncResult returned by BeginCaptureImage; whatever the
            // helper raises for a failed capture appears here.
            return AsyncHelper.EndMethod<ICapture>(asyncResult);
        }
    }
}
