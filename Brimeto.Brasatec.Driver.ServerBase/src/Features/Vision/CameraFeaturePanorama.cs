/*
 * Runs a panorama capture on the sensor and turns the sensor's callbacks into panorama events.
 * StartPanorama applies the capture parameters to the camera and turns the frame into corner angle
 * arrays. It then asks the wrapper for a predicted duration and picture count, records the start
 * time and starts the asynchronous capture. While the capture runs, FireIdleAngles keeps the
 * current pointing angles. FirePanoramaCapture wraps each received buffer into an Image and raises
 * an image event and a status event. FirePanoramaComplete reports the result and sets the state
 * back to Disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Panoramic;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Time;
using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
    /// <summary>
    /// Implementation of <see cref="ICameraFeaturePanorama"/> on the driver side
    /// </summary>
    internal class CameraFeaturePanorama : CameraFeaturePanoramaBase
    {
        private readonly TSServerSensorBase _sensor;
        private readonly Camera _camera;

        /// <summary>
        /// These hold the last angles reported through FireIdleAngles. Each image captured after
        /// that report is stamped with them as its pointing direction.
        /// </summary>
        private double _horizontalAngle;
        private double _verticalAngle;

        /// <summary>
        /// _indexPictures counts the images received in the current run. _sumPictures and
        /// _predictedTime come from the wrapper estimate. EstimatePanorama and StartPanorama both
        /// overwrite them.
        /// </summary>
        private int _indexPictures;
        private int _sumPictures;
        private DateTime _startTime;
        private TimeSpan _predictedTime = TimeSpan.Zero;

        /// <summary>
        /// This starts as an empty array, so an image arriving before any start still finds no
        /// parameters and falls back to the default resolution.
        /// </summary>
        private IPanoramicCaptureParameter[] _lastParameters = new IPanoramicCaptureParameter[0];
        /// <summary>
        /// Image adds its zoom window property only when zoom is greater than 1, so with this value
        /// of 1 no such property is added.
        /// </summary>
        private int _lastZoom = 1;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sensor">The sensor instance</param>
        /// <param name="camera">The camera feature instance</param>
        public CameraFeaturePanorama(TSServerSensorBase sensor, Camera camera)
        {
            _sensor = sensor;
            _camera = camera;
        }

        /// <summary>
        /// Callback for sensor fill capture of a panorama image
        /// </summary>
        /// <param name="buffer">byte buffer received with panorama single image data</param>
        public void FirePanoramaCapture(byte[] buffer)
        {
            // Buffers that arrive while no panorama is enabled, for example after completion, are
            // dropped without an event.
            if (State != PanoramaState.Enabled)
            {
                return;
            }

            var paramResolution = _lastParameters.OfType<ICaptureParameterImageResolution>().SingleOrDefault();
            var resolution = (paramResolution == null) ? Defaults.ImageResultion : paramResolution.Resolution;
            TSCameraCalibration sensorCameraCalibration = _sensor.Wrapper.GetCameraCalibration();
            IImagePropertyCapture capture = new Image(buffer, resolution, _lastParameters, _camera.Properties, sensorCameraCalibration,
                                                        new SphericalAngles(_horizontalAngle, _verticalAngle), _lastZoom);
            var ipc = new PanoramaUpdateEventArgs(capture, _indexPictures);
            FirePanoramaImageUpdate(ipc);
            // The index is raised after the image event and before the estimate. So the first
            // image goes out with index 0, and the status that follows it reports 1 of
            // _sumPictures.
            _indexPictures++;
            // estimate panorama status
            TimeSpan elapsedTime = DateTime.Now - _startTime;
            // The remaining time is clamped at zero when the capture runs longer than predicted.
            // For example, with 60 s predicted and 75 s elapsed, the status reports 75 s elapsed
            // and 0 s remaining.
            TimeSpan remainingTime = _predictedTime - elapsedTime;
            if (remainingTime < TimeSpan.Zero)
            {
                remainingTime = TimeSpan.Zero;
            }
            var pestimate = new PanoramaEstimate(_indexPictures, _sumPictures, new TimeEstimate(elapsedTime, remainingTime, _predictedTime));
            FirePanoramaStatusUpdate(new PanoramaStatusUpdateEventArgs(pestimate));
        }

        /// <summary>
        /// Callback for panorama state change. Cleans the internal panorama state.
        /// </summary>
        /// <param name="error">A value greater than zero indicates an error occured. </param>
        public void FirePanoramaComplete(int error)
        {
            // Only positive codes count as errors; zero and negative values are reported as
            // success. The code is cast to CarpoErrorCodes and mapped like any other wrapper
            // exception.
            if (error > 0)
            {
                var exception = new CarpoException((CarpoErrorCodes)error, "Panorama");
                FirePanoramaCompleteEvent(false, CarpoExceptionMapper.MapException(exception));
            }
            else
            {
                FirePanoramaCompleteEvent(true, null);
            }

            // The state is reset only after the completion event has fired, so handlers still see
            // the panorama as Enabled.
            State = PanoramaState.Disabled;
        }

        /// <summary>
        /// Callback for regularly sensor alignment mode sensor state updates.
        /// </summary>
        /// <param name="horizontal">Sensor horizontal angle idle position in gon.</param>
        /// <param name="vertical">Sensor vertical angle idle position in gon.</param>
        public void FireIdleAngles(double horizontal, double vertical)
        {
            _horizontalAngle = horizontal;
            _verticalAngle = vertical;
        }

        /// <summary>
        /// See <see cref="ICameraFeaturePanorama.StartPanorama"/> for more details.
        /// </summary>
        public override void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters)
        {
            // The license and sensor checks come first, and the counters are reset before the
            // argument checks run.
            _sensor.ThrowIfAdvancedNotLicensed("Panorama");
            _sensor.ThrowSensorErrors();

            _indexPictures = 0;
            _sumPictures = 0;
            _predictedTime = TimeSpan.Zero;

            if (captureParameters == null)
            {
                throw new ArgumentNullException("panoramaParameter");
            }
            if (State == PanoramaState.Enabled)
            {
                throw new SensorBusyException("Panorama already started!");
            }

            // If the input is already an array or a list, it is reused, so a lazy sequence is
            // enumerated only once here. SingleOrDefault throws if a parameter type appears more
            // than once.
            var parameterArray = captureParameters as IPanoramicCaptureParameter[] ?? captureParameters.ToArray();
            IList<IPanoramicCaptureParameter> parameterList
                    = captureParameters as IList<IPanoramicCaptureParameter> ?? parameterArray.ToList();

            var paramFrame = parameterList.OfType<ICaptureParameterFrame>().SingleOrDefault();
            int overlap = Defaults.PanoramaOverlap;
            var paramOverlap = parameterList.OfType<ICaptureParameterPanoramaOverlap>().SingleOrDefault();
            if (paramOverlap != null)
            {
                overlap = paramOverlap.Overlap;
            }

            var paramResolution = captureParameters.OfType<ICaptureParameterImageResolution>().SingleOrDefault();
            var resolution = (paramResolution == null) ? Defaults.ImageResultion : paramResolution.Resolution;
            // A copy of the parameters is kept so that later images are built with the settings
            // used for this run.
            _lastParameters = captureParameters.ToArray();
            _camera.ApplyImageCaptureParameters(_lastParameters.OfType<IImageCaptureParameter>().ToArray());
            _camera.ApplyGeneralParameters(_lastParameters.OfType<IGeneralCaptureParameter>().ToArray());

            try
            {
                double[] horizontalVertices;
                double[] verticalVertices;
                // GetPolygons runs before the state changes, so an unsupported frame type leaves
                // the panorama Disabled.
                GetPolygons(paramFrame.Frame, out horizontalVertices, out verticalVertices);
                // The state is set to Enabled before the capture starts, so images delivered
                // immediately by the sensor are not dropped by FirePanoramaCapture. If the wrapper
                // throws a CarpoException, the catch sets it back to Disabled.
                State = PanoramaState.Enabled;
                _sensor.Wrapper.EstimatePanorama(overlap, Camera.MapResolution(resolution),
                                                 horizontalVertices, verticalVertices,
                                                 out _predictedTime, out _sumPictures);
                // The start time is taken after the estimate and just before the capture starts,
                // so elapsed time covers only the capture itself.
                _startTime = DateTime.Now;
                _sensor.Wrapper.TakePanoramaAsync(overlap, horizontalVertices, verticalVertices);
            }
            catch (CarpoException e)
            {
                State = PanoramaState.Disabled;
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <summary>
        /// See <see cref="ICameraFeaturePanorama.StopPanorama"/> for more details.
        /// </summary>
        public override void StopPanorama()
        {
            try
            {
                // The state does not change here. It goes back to Disabled only in
                // FirePanoramaComplete or when a start fails.
                _sensor.Wrapper.StopPanorama();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <summary>
        /// See <see cref="ICameraFeaturePanorama.EstimatePanorama"/> for more details.
        /// </summary>
        public override IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters)
        {
            _sensor.ThrowSensorErrors();

            // Parameters are parsed the same way as in StartPanorama, but without the license
            // check, the state change or the camera settings.
            var parameterArray = captureParameters as IPanoramicCaptureParameter[] ?? captureParameters.ToArray();
            IList<IPanoramicCaptureParameter> parameterList
                    = captureParameters as IList<IPanoramicCaptureParameter> ?? parameterArray.ToList();

            var paramFrame = parameterList.OfType<ICaptureParameterFrame>().SingleOrDefault();
            int overlap = Defaults.PanoramaOverlap;
            var paramOverlap = parameterList.OfType<ICaptureParameterPanoramaOverlap>().SingleOrDefault();
            if (paramOverlap != null)
            {
                overlap = paramOverlap.Overlap;
            }

            var paramResolution = captureParameters.OfType<ICaptureParameterImageResolution>().SingleOrDefault();
            var resolution = (paramResolution == null) ? Defaults.ImageResultion : paramResolution.Resolution;
            double[] horizontalVertices;
            double[] verticalVertices;
            GetPolygons(paramFrame.Frame, out horizontalVertices, out verticalVertices);

            try
            {
                // The results go into the same _predictedTime and _sumPictures fields that
                // FirePanoramaCapture reads for its status updates.
                _sensor.Wrapper.EstimatePanorama(overlap, Camera.MapResolution(resolution),
                                                horizontalVertices, verticalVertices,
                                                out _predictedTime, out _sumPictures);
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }

            // The estimate reports zero elapsed time, sets both the remaining and the total time
            // to the prediction, and counts zero pictures taken.
            var timeEstimate = new TimeEstimate(new TimeSpan(), _predictedTime, _predictedTime);
            return new PanoramaEstimate(0, _sumPictures, timeEstimate);
        }

        private static void GetPolygons(IFrame frame, out double[] haVertices, out double[] vaVertices)
        {
            // Only the two rectangular frame types are handled, and any other type throws
            // NotSupportedException. Each array holds two values: the upper-left corner first,
            // then the lower-right corner.
            switch (frame.FrameType)
            {
                case FrameType.HaVaFrame:
                case FrameType.SensorHaVaFrame:
                    {
                        var hvFrame = (IFrameRectangular)frame;
                        haVertices = new double[2];
                        haVertices[0] = hvFrame.UpperLeftCorner.HorizontalAngle;
                        haVertices[1] = hvFrame.LowerRightCorner.HorizontalAngle;
                        vaVertices = new[] { hvFrame.UpperLeftCorner.VerticalAngle, hvFrame.LowerRightCorner.VerticalAngle };
                        break;
                    }
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
