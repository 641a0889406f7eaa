using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

using Brimeto.Sally.CameraS;
using Brimeto.Sally.CameraSTest;
using Brimeto.Sally.ServoFocus;
using Brimeto.Types;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.FileTransfer;
using Brimeto.Core.XnpProtocol;
using Brimeto.Sally.InstrumentManager;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Common.Models;
using Brimeto.Xnp.Wrapper;

namespace Brimeto.Sally.Common.Vision
{
    /// <summary>
    /// Class containing the high level camera interface.
    /// </summary>
    public class Camera : IDisposable
    {
        #region Fields

        /// <summary>
        /// Default timeout in milliseconds for blocking camera commands.
        /// </summary>
        protected const int DefaultTimeout = 1000;

        private const int VideoBitMapWidth = 640;
        private const int VideoBitMapHeight = 480;
        /// <summary>
        /// Must hold at least one decoded frame of 640 x 480 x 4 = 1,228,800 bytes.
        /// </summary>
        private const int MaxVideoImageSize = 2000000;

        private readonly DecoderH264 _videoDecoder = new DecoderH264();
        private readonly IXnpDeviceHandler _deviceHandler;
        /// <summary>
        /// One unmanaged buffer per instance, reused by every decode. Its contents are valid only
        /// until the next frame is decoded.
        /// </summary>
        private readonly IntPtr _videoImagePtr = Marshal.AllocHGlobal(MaxVideoImageSize);
        private bool _disposed;
        /// <summary>
        /// Filled on the device handler's event thread and drained by the video worker thread.
        /// </summary>
        private readonly SynchronizedQueue _syncedQ;

        private int _issueFrameIdCounter;

        /// <summary>
        /// Written by the video worker for every received fragment. It drives the intra-frame
        /// cadence in RequestNextFrame.
        /// </summary>
        public TU32 _currentVideoFrameNumber = (TU32)0;
        private CameraId _activeVideoCamera;

        private AutoResetEvent _areNewVideoFrame = new AutoResetEvent(false);
        /// <summary>
        /// Starts signalled, so video is unpaused until PauseVideo is called.
        /// </summary>
        private ManualResetEvent _mreRequestNewVideoFrame = new ManualResetEvent(true);

        private bool _videoThreadRunning;
        private AutoResetEvent _areVideoThreadTerminated = new AutoResetEvent(false);
        private Thread _videoThread;
        private MemoryStream _frame;
        private AutoResetEvent _areFullVideoFrame = new AutoResetEvent(false);
        private bool _intraFramesOnly;

        // variables for caching values to PC-side
        protected int _intraFrameRatio = 30;
        protected TD64 LastFocusDistance = (TD64)0.0;
        protected int LastZoom = 1;
        protected TU32 LastStepperpos = (TU32)0;
        protected int LastVideoQuality = 50;
        protected TS16 LastBrightness = (TS16)0;
        protected TU16 LastSharpness = (TU16)0;
        protected WhiteBalanceType LastWhiteBalance;

        private event VideoEventHandler m_VideoEvent;

        protected ILogModel _logModel;

        #endregion

        #region Constructor and Finalizer
        /// <summary>
        /// Creates and initializes a new instance of the Camera class.
        /// </summary>
        /// <param name="deviceHandler"></param>
        /// <param name="logModel">The model used to log messages in a uniform way.</param>
        public Camera(IXnpDeviceHandler deviceHandler, ILogModel logModel)
        {
            _deviceHandler = deviceHandler;
            _syncedQ = new SynchronizedQueue(new Queue());
            _deviceHandler.FiEvent += DeviceHandlerOnCameraEvent;
            _logModel = logModel;

            IsVideoRunning = false;
        }

        ~Camera()
        {
            Dispose(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Event containing video frame images that needs to be presented for the user.
        /// </summary>
        public event VideoEventHandler VideoEvent
        {
            // Synchronized accessors lock the Camera instance, so subscribe and unsubscribe calls
            // from different threads do not lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_VideoEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_VideoEvent -= value;
            }
        }

        /// <summary>
        /// Indicates whether or not the video is running.
        /// </summary>
        public bool IsVideoRunning { get; private set; }

        /// <summary>
        /// Gets the zoom level.
        /// </summary>
        public int ZoomLevel
        {
            get
            {
                return LastZoom;
            }
        }

        /// <summary>
        /// Returns the min and max allowed zoom levels, given the camera ID.
        /// </summary>
        /// <param name="cameraId"></param>
        /// <param name="minZoom"></param>
        /// <param name="maxZoom"></param>
        public void GetZoomBounds(CameraId cameraId, out int minZoom, out int maxZoom)
        {
            // Unknown camera ids throw rather than get a default range. The plummet camera has a
            // single fixed zoom of 4.
            switch (cameraId)
            {
                case CameraId.OverviewCamera:
                case CameraId.TeleCamera:
                case CameraId.MeasureCamera:
                case CameraId.PanoramaCamera:
                    minZoom = 1;
                    maxZoom = 6;
                    break;
                case CameraId.PlummetCamera:
                    minZoom = maxZoom = 4;
                    break;
                case CameraId.BundleCam:
                    minZoom = 1;
                    maxZoom = 8;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("cameraId");
            }
        }

        #endregion

        public delegate void VideoEventHandler(object sender, VideoEventArg e);

        #region Events

        /// <summary>
        /// Event reporting the stepper position after an absolute focus has completed.
        /// </summary>
        public event StepperPosChanged AutoFocusListener;
        #endregion

        #region Public Methods

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the Camera is reclaimed by garbage collection.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This overload is called when an image is taken by the GUI The reason
        /// for having this overload is that it is hard to call from a GUI thread
        /// otherwise.
        /// </summary>
        /// <param name="param">Parameters for the camera to use when capturing images.</param>
        /// <param name="imageProperties">Properties of the captured image.</param>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="stream"></param>
        public IRequestInfo Capture(CaptureParameter param, out ImgProperties imageProperties, out string fileName, ref BinaryWriter stream)
        {
            IRequestInfo ri;
            var stopped = false;
            fileName = null;
            // Pausing only stops new frame requests. A frame already requested can still arrive
            // during the capture. Video is resumed below only if it was paused here.
            if (IsVideoRunning)
            {
                PauseVideo();
                stopped = true;
            }

            if (param.AutoExposure)
            {
                CaptureImageAuto_Response resp;
                var req = new CaptureImageAuto_Request(param.Id);

                ri = _deviceHandler.SendRequest(req, out resp);
                if (ri.IsOk)
                {
                    // The result of FetchImage replaces the capture result, so a failed download
                    // is returned even though the capture succeeded. fileName and imageProperties
                    // are still filled in.
                    ri = FetchImage(resp.FileArea, resp.ImageFileName, ref stream);
                    fileName = (string)resp.ImageFileName;
                    imageProperties = resp.ImgProperties;
                }
                else
                {
                    _logModel.LogString = new LogMessage("CaptureImageAuto_Request in Camera.Capture failed: " + ri, LogFormat.Error);
                    // On a failed auto capture the caller's writer reference is set to null. A
                    // failed manual capture leaves the reference alone and fileName stays null.
                    stream = null;
                    fileName = null;
                    imageProperties = null;
                }
            }
            else
            {
                CaptureImageManual_Response resp;
                var syncTime = new TSyncTime((TU32)0, (TU32)0);
                var req = new CaptureImageManual_Request(param.Id, syncTime, (TD32)param.Exp.TimeSecFraction, (TU32)param.Exp.Sensitivity, param.Exp.WBal);
                ri = _deviceHandler.SendRequest(req, out resp);
                if (!ri.IsOk)
                {
                    _logModel.LogString = new LogMessage("CaptureImageManual_Request in Camera.Capture failed: " + ri, LogFormat.Error);
                    imageProperties = null;
                }
                else
                {
                    ri = FetchImage(resp.FileArea, resp.ImageFileName, ref stream);
                    fileName = (string)resp.ImageFileName;
                    imageProperties = resp.ImgProperties;
                }

            }

            if (stopped)
            {
                ResumeVideo();
            }

            return ri;
        }

        /// <summary>
        /// This new method implements an improved  capture call which is aimed for spot metering.
        /// </summary>
        /// <param name="param">Parameters for the camera to use when capturing images.</param>
        /// <param name="imageProperties">Properties of the captured image.</param>
        /// <param name="fileName"></param>
        /// <param name="stream"></param>
        public IRequestInfo CaptureImage(ImageCaptureParameter param, out ImgProperties2 imageProperties, out string fileName, ref BinaryWriter stream)
        {
            CameraS.ExposureSettings unused;
            return CaptureImage(param, out imageProperties, out unused, out fileName, ref stream);
        }

        /// <summary>
        /// An overloaded version of the CaptureImage method which additionaly returns
        /// the camera settings used to capture the image.
        /// </summary>
        /// <param name="param"></param>
        /// <param name="imageProperties"></param>
        /// <param name="exposureSettings"></param>
        /// <param name="fileName"></param>
        /// <param name="stream"></param>
        /// <returns></returns>
        public IRequestInfo CaptureImage(ImageCaptureParameter param, out ImgProperties2 imageProperties, out CameraS.ExposureSettings exposureSettings, out string fileName, ref BinaryWriter stream)
        {
            var stopped = false;
            if (IsVideoRunning)
            {
                PauseVideo();
                stopped = true;
            }

            // The cached picture settings are saved so they can be restored after the capture.
            // Brightness outside -10..10 or sharpness above 5 in the parameters makes
            // ApplyParameters throw ArgumentOutOfRangeException.
            TS16 old_Brightnes = LastBrightness;
            TU16 old_sharpness = LastSharpness;
            WhiteBalanceType old_wb = LastWhiteBalance;
            ApplyParameters(param.Id, param.Brightness, param.Sharpness, param.WhiteBalanceType);

            IResponseData iResp;

            IRequestInfo ri = null;
            if (param.AutoExposure)
            {
                var request = new CaptureImageAuto2_Request {CameraId = param.Id};
                ri = _deviceHandler.SendRequest(request, out iResp);
                if (ri.IsOk)
                {
                    var response = (CaptureImageAuto2_Response) iResp;
                    fileName = (string)response.ImageFileName;
                    imageProperties = response.ImgProperties;
                    exposureSettings = response.ExposureSettings;
                    ri = FetchImage(response.FileArea, (TStringA)fileName, ref stream);
                }
                else
                {
                    _logModel.LogString = new LogMessage("CaptureImageAuto2_Request in Camera.CaptureImage failed: " + ri, LogFormat.Error);
                    fileName = null;
                    imageProperties = null;
                    exposureSettings = null;
                }
            }
            else
            {
                var request = new CaptureImageManual2_Request
                                  {
                                      CameraId = param.Id,
                                      Exposure = param.Exposure,
                                      Gain = param.Gain,
                                      WhiteBalance = param.WhiteBalance
                                  };
 
                ri = _deviceHandler.SendRequest(request, out iResp);
                // Built from the values that were sent, since a manual capture reports no settings
                // of its own. It is set back to null if the request fails.
                exposureSettings = new CameraS.ExposureSettings(request.Exposure,request.Gain,request.WhiteBalance);

                if (ri.IsOk)
                {
                    var response = (CaptureImageManual2_Response) iResp;
                    fileName = (string)response.ImageFileName;
                    imageProperties = response.ImgProperties;
                    ri = FetchImage(response.FileArea, (TStringA)fileName, ref stream);
                }
                else
                {
                    _logModel.LogString = new LogMessage("CaptureImageManual2_Request in Camera.CaptureImage failed: " + ri, LogFormat.Error);
                    fileName = null;
                    imageProperties = null;
                    exposureSettings = null;
                }
            }
            // Restoring runs whether or not the capture succeeded. Its results are ignored, and ri
            // keeps the capture or download result.
            ApplyParameters(param.Id, old_Brightnes, old_sharpness, old_wb);
            if (stopped)
            {
                ResumeVideo();
            }
            return ri;
        }

        /// <summary>
        /// Only values that differ from the cache are sent. The setters compare against the cache
        /// again, so unchanged values never cause a device round trip.
        /// </summary>
        private void ApplyParameters(CameraId id, TS16 brightness, TU16 sharpness, WhiteBalanceType wb)
        {
            if (brightness != LastBrightness)
            {
                ChangeVideoBrightness(id, brightness);
            }

            if (sharpness != LastSharpness)
            {
                ChangeVideoSharpness(id, sharpness);
            }

            if (wb != LastWhiteBalance)
            {
                ChangeVideoWhiteBalance(id, wb);
            }
        }

        /// <summary>
        /// At zoomStep = 1, 2 and 3, the VGA frame is used. At zoomSteps 4,5 and 6, the SVGA frame is used.
        /// Client should not set zoomStep to 0.
        /// </summary>
        /// <param name="cameraId"></param>
        /// <param name="zoomStep"></param>
        /// <returns></returns>
        public IRequestInfo StartVideo(CameraId cameraId, int zoomStep)
        {
            // The thread starts first so that frames arriving right after the start request are
            // queued rather than dropped. The decoder is initialised before the response frame is
            // decoded below.
            StartVideoThread();
            _videoDecoder.InitDecoder();
            var req = new StartVideo2_Request(cameraId, (TU32)zoomStep);
            StartVideo2_Response resp;
            IRequestInfo ri = _deviceHandler.SendRequest(req, out resp);
            if (!ri.IsOk)
            {
                _logModel.LogString = new LogMessage("StartVideo_Request in Camera.StartVideo failed: " + ri, LogFormat.Error);
                return ri;
            }
            HandleVideoFrame(resp.Header.Data, cameraId, resp.ImgProperties, MovementStatus.NotMoving, new CameraS.ExposureSettings()); // device will send new frame only when client has requested previous frame so we need to issue one request
            // One intra request followed by one delta request. Both block in RequestNextFrame
            // while video is paused, so StartVideo blocks too.
            RequestNextFrame(cameraId, true);
            RequestNextFrame(cameraId);
            // Set only after the requests. The worker's stall retry runs only while this is true.
            IsVideoRunning = true;
            _activeVideoCamera = cameraId;
            return ri;
        }

        /// <summary>
        /// Stops the video.
        /// </summary>
        /// <param name="cameraId"></param>
        /// <returns></returns>
        public IRequestInfo StopVideo(CameraId cameraId)
        {
            // Returns OK without contacting the device when video is not running.
            if (!IsVideoRunning)
            {
                return new RequestInfo(RequestStatus.RS_Ok);
            }
            var req = new StopVideo_Request(cameraId);
            IResponseData iResp;
            var ri = _deviceHandler.SendRequest(req, out iResp);
            // On a device failure the thread and decoder keep running and IsVideoRunning stays
            // true, so a later StopVideo tries again.
            if (!ri.IsOk)
            {
                return ri;
            }
            // The worker is stopped before the decoder is closed, so no frame is decoded by a
            // closed decoder.
            StopVideoThread();
            _videoDecoder.CloseDecoder();
            IsVideoRunning = false;
            return ri;
        }
        /// <summary>
        /// SetVgaCenter sets the position of the top left corner of the zoomed frame in the original VGA frame.
        /// However the zoom factor and the stream's resolution are different (e.g. original resolution 1280x960
        /// zoom yields a 640x480 stream). 
        /// Note: What is set here is continously updated by the GetZoomStep function.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="zoom">Same zoom you want to use. Zoom 0 is not allowed in the vga stream</param>
        /// <param name="column">Column, where you want to center, is relative to original resolution</param>
        /// <param name="row">Row, where you want to center, is relative to original resolution</param>
        /// <returns></returns>
        public IRequestInfo SetVgaVideoCenter(CameraId id, TU32 zoom, TU16 column, TU16 row)
        {
            // The request takes column, row, then zoom, which is a different order from this
            // method's parameters.
            var req = new SetVgaCenter_Request(id, column, row, zoom);
            IResponseData resp;
            var ri = _deviceHandler.SendRequest(req, out resp);
            if (!ri.IsOk)
            {
                _logModel.LogString = new LogMessage("SetVgaCenter_Request: " + ri, LogFormat.Error);
            }
            return ri;
        }
        /// <summary>
        /// Sets the camera's AF mode
        /// </summary>
        /// <param name="id"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public IRequestInfo SetFocusMode(CameraId id, FocusMode mode)
        {
            var req = new SetFocusMode_Request(mode);
            SetFocusMode_Response resp;
            return _deviceHandler.SendRequest(req, out resp);
        }

        /// <summary>
        /// Allows to set the percentage of the image area used during autoexposure
        /// </summary>
        /// <param name="id"></param>
        /// <param name="percentOfWindow"></param>
        /// <param name="normalizedColumnCenter"></param>
        /// <param name="normalizedRowCenter"></param>
        public IRequestInfo SetAutoExposureWindow(CameraId id, double percentOfWindow, double normalizedColumnCenter,
                                                  double normalizedRowCenter)
        {
            // The request takes column, row, then percentage, which is a different order from this
            // method's parameters.
            var req = new SetSpotExposure_Request(id, (TD64)normalizedColumnCenter, (TD64)normalizedRowCenter, (TD64)percentOfWindow);
            IResponseData resp;
            return _deviceHandler.SendRequest(req, out resp);
        }

        public IRequestInfo DisableAcentricZoom(CameraId id)
        {
            var req = new DisableAcentricZoom_Request(id);
            IResponseData resp;
            var ri = _deviceHandler.SendRequest(req, out resp);
            if (!ri.IsOk)
            {
                _logModel.LogString = new LogMessage("DisableAcentricZoom_Request: " + ri, LogFormat.Error);
            }
            else
            {
                _logModel.LogString = new LogMessage("DisableAcentricZoom_Request: OK", LogFormat.Info);
            }
            return ri;
        }

        public IRequestInfo EnableAcentricZoom(CameraId id)
        {
            var req = new EnableAcentricZoom_Request(id);
            IResponseData resp;
            var ri = _deviceHandler.SendRequest(req, out resp);
            if (!ri.IsOk)
            {
                _logModel.LogString = new LogMessage("EnableAcentricZoom_Request: " + ri, LogFormat.Error);
            }
            else
            {
                _logModel.LogString = new LogMessage("EnableAcentricZoom_Request: OK", LogFormat.Info);
            }
            return ri;
        }

        public IRequestInfo SetTargetIllumination(IlluminationState state)
        {
            var req = new SetTargetIllumination_Request(state);
            IResponseData resp;
            var ri = _deviceHandler.SendRequest(req, out resp);

            if (!ri.IsOk)
            {
                _logModel.LogString = new LogMessage("SetTargetIllumination_Request: " + ri, LogFormat.Error);
            }
            else
            {
                _logModel.LogString = new LogMessage("SetTargetIllumination_Request: OK", LogFormat.Info);
            }
            return ri;
        }

        /// <summary>
        /// Sets the zoom level to use for capturing.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="zoom">The zoom level to use for capturing.</param>
        public IRequestInfo Zoom(CameraId id, int zoom)
        {
            IRequestInfo info = new RequestInfo(RequestStatus.RS_Ok);
            // An unchanged zoom returns OK without a request.
            if (zoom != LastZoom)
            {
                var req = new ZoomVideo_Request((TU32)zoom, id);
                // ResumeVideo below runs whatever the pause state was on entry, so a pause the
                // caller set earlier also ends here.
                PauseVideo();
                IResponseData resp;
                info = _deviceHandler.SendRequest(req, out resp);
                if (info.IsOk)
                {
                    // The cache is updated only on success, so a failed zoom is sent again on the
                    // next call with the same value.
                    LastZoom = zoom;
                }
                else
                {
                    _logModel.LogString = new LogMessage("ZoomVideo_Request in Camera.Zoom failed: " + info, LogFormat.Error);
                }
                ResumeVideo();
            }
            return info;
        }

        /// <summary>
        /// Changes the video brightness level.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="brightness">The brightness level to use. Value should be between -10 and 10</param>
        public IRequestInfo ChangeVideoBrightness(CameraId id, TS16 brightness)
        {
            // The range is checked on the signed 16-bit value. The check runs before the cache
            // comparison, so an unchanged value outside the range still throws.
            if ((short)brightness < -10 || (short)brightness > 10)
            {
                throw new ArgumentOutOfRangeException("brightness", "Brightness must be between -10 and 10");
            }

            IRequestInfo rid;
            // The cache holds the last value the device accepted. An equal value returns OK
            // without a request.
            if (brightness != LastBrightness)
            {
                var req = new ChangeVideoBrightness_Request(id, brightness);
                IResponseData resp;
                rid = _deviceHandler.SendRequest(req, out resp);
                if (rid.IsOk)
                {
                    LastBrightness = brightness;
                }
                else
                {
                    _logModel.LogString = new LogMessage("ChangeVideoBrightness_Request in Camera.ChangeVideoBrightness failed: " + rid, LogFormat.Error);
                }
            }
            else
            {
                rid = new RequestInfo(RequestStatus.RS_Ok);
            }
            return rid;
        }

        /// <summary>
        /// Changes the video sharpness level.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sharpness">The sharpness level to use. Value should be between 0 and 5.</param>
        public IRequestInfo ChangeVideoSharpness(CameraId id, TU16 sharpness)
        {
            if ((ushort)sharpness < 0 || (ushort)sharpness > 5)
            {
                throw new ArgumentOutOfRangeException("sharpness", "Sharpness must be between 0 and 5");
            }

            IRequestInfo rid;
            if (sharpness != LastSharpness)
            {
                var req = new ChangeVideoSharpness_Request(id, sharpness);
                IResponseData resp;
                rid = _deviceHandler.SendRequest(req, out resp);
                if (rid.IsOk)
                {
                    LastSharpness = sharpness;
                }
                else
                {
                    _logModel.LogString = new LogMessage("ChangeVideoSharpness_Request in Camera.ChangeVideoSharpness failed: " + rid, LogFormat.Error);
                }
            }
            else
            {
                rid = new RequestInfo(RequestStatus.RS_Ok);
            }

            return rid;
        }

        /// <summary>
        /// Changes the video white balance.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="whiteBalanceType">The white balance type to use.</param>
        public IRequestInfo ChangeVideoWhiteBalance(CameraId id, WhiteBalanceType whiteBalanceType)
        {
            IRequestInfo rid;
            if (whiteBalanceType != LastWhiteBalance)
            {
                var req = new ChangeVideoWhiteBalance_Request(id, whiteBalanceType);
                IResponseData resp;
                rid = _deviceHandler.SendRequest(req, out resp);

                if (rid.IsOk)
                {
                    LastWhiteBalance = whiteBalanceType;
                }
                else
                {
                    _logModel.LogString = new LogMessage("ChangeVideoWhiteBalance_Request in Camera.ChangeVideoWhiteBalance failed: " + rid, LogFormat.Error);
                }
            }
            else
            {
                rid = new RequestInfo(RequestStatus.RS_Ok);
            }

            return rid;
        }

        /// <summary>
        /// Focuses on an object at a given distance.
        /// </summary>
        /// <param name="focusDistance">The distance in mm to focus on.</param>
        public IRequestInfo FocusAbs(TD64 focusDistance)
        {
            IRequestInfo ri;
            // LastFocusDistance starts at 0.0, so a first FocusAbs(0) returns OK without moving
            // the motor.
            if (LastFocusDistance != focusDistance)
            {
                var req = new FocusAbs_Request(focusDistance);
                FocusAbs_Response resp;
                FocusAbsComplete_Event focusAbsEvent;
                // The wait is the request's own DefaultTimeOut times 1000 ms. For example, 5 gives
                // 5000 ms.
                ri = _deviceHandler.SendRequestAndWaitForFiEvent(req, (ushort)req.DefaultTimeOut * DefaultTimeout, out resp, out focusAbsEvent);
                if (ri.IsOk)
                {
                    // The request was accepted but the motor reported failure, which maps to
                    // RS_HwUnableToPerform. The caches are left untouched, so the same distance is
                    // tried again on the next call.
                    if ((bool)focusAbsEvent.Result)
                    {
                        var position = (double)focusAbsEvent.Position;
                        LastStepperpos = (TU32)Convert.ToInt32(position);
                        LastFocusDistance = focusDistance;
                    }
                    else
                    {
                        ri = new RequestInfo(Brimeto.Core.XnpProtocol.RequestStatus.RS_HwUnableToPerform);
                    }
                }
                else
                {
                    _logModel.LogString = new LogMessage("FocusAbs_Request in Camera.FocusAbs failed: " + ri, LogFormat.Error);
                }
            }
            else
            {
                ri = new RequestInfo(RequestStatus.RS_Ok);
            }
            return ri;
        }

        /// <summary>
        /// The autofocus in Sally does not work on each zoom's distance. The theoretical distance values given represent different stepper positions
        /// this function moves the stepperposition directly, which is slower than using the abslute focuspoints (which calculate direct stepper positions from theoretical positions
        /// from tables)
        /// </summary>
        /// <param name="Pos"></param>
        /// <returns></returns>
        public IRequestInfo StepperMoveToPos(TU16 Pos)
        {
            IRequestInfo ri;
            var req = new StepperMoveToPos_Request(Pos);
            StepperMoveToPos_Response resp;
            StepperMoveComplete2_Event stepperMoveEvent;
            ri = _deviceHandler.SendRequestAndWaitForFiEvent(req, (ushort)req.DefaultTimeOut * DefaultTimeout, out resp, out stepperMoveEvent);
            if (ri.IsOk)
            {
                if ((bool)stepperMoveEvent.Result)
                {
                    LastStepperpos = stepperMoveEvent.Position;
                    // Resetting the distance to 0 means the next FocusAbs with any non-zero
                    // distance is sent, because the motor position no longer matches a cached
                    // distance.
                    LastFocusDistance = (TD64)0;
                }
                else
                {
                    ri = new RequestInfo(Brimeto.Core.XnpProtocol.RequestStatus.RS_HwUnableToPerform);
                }
            }
            else
            {
                _logModel.LogString = new LogMessage("StepperMoveToPos_Request in Camera.StepperMoveToPos failed: " + ri, LogFormat.Error);
            }
            return ri;
        }

        /// <summary>
        /// Reads the current stepper (focus motor) position from the device.
        /// </summary>
        /// <returns></returns>
        public IRequestInfo GetCurrentStepperPosition(out int position)
        {
            var req = new GetMotorPosition_Request();
            GetMotorPosition_Response resp;

            var ri = _deviceHandler.SendRequest(req, out resp);

            if (ri.IsOk)
            {
                // Read as unsigned 16-bit, so the range is 0..65535. 0 is returned on failure,
                // which is also a valid position, so check the result.
                position = (ushort)resp.MotorPosition;
            }
            else
            {
                position = 0;
                _logModel.LogString = new LogMessage("GetMotorPosition_Request in Camera.GetCurrentStepperPosition failed: " + ri,LogFormat.Error);
            }
            return ri;
        }

        /// <summary>
        /// June 20 2012: Thought stepperlimits in Sally were a constant enough to hardcode here but then
        /// they are changed from above and below (opposite direction) from year to year 
        /// so adding this GetStepperLimits function for clarity where they appear in the code.
        /// Better might be to define a GetMinFocusDistance / GetMaxFocusDistance at a particular zoom.
        /// </summary>
        public IRequestInfo GetStepperLimits(out int min, out int max)
        {
            var req = new GetMotorPositionLimits_Request();
            GetMotorPositionLimits_Response resp;

            var ri = _deviceHandler.SendRequest(req, out resp);

            if (ri.IsOk)
            {
                // Both limits are 0 on failure. Check the result before using them.
                min = (ushort)resp.MinPosition;
                max = (ushort)resp.MaxPosition;
            }
            else
            {
                min = 0;
                max = 0;
                _logModel.LogString = new LogMessage("GetMotorPositionLimits_Request in Camera.GetStepperLimits failed: " + ri, LogFormat.Error);
            }
            return ri;
        }

        /// <summary>
        /// Allows the client to set the video quality. This value will be used in the next issueVideoFrame
        /// request.
        /// </summary>
        /// <param name="quality">The video quality. Value should be between 1 and 100.</param>
        public void SetVideoQuality(int quality)
        {
            // Stored unchecked. It is cast to a byte-sized quality field in the next frame
            // request.
            LastVideoQuality = quality;
        }

        #endregion

        #region Private/Protected methods

        /// <summary>
        /// Releases the unmanaged resources used by the Camera and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">If true, managed and unmanaged resources are released. If false, only unmanaged resources are released.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stops the worker only on an explicit Dispose. The finalizer path does nothing
                // here.
                StopVideoThread();
            }
            if (!_disposed)
            {
                _disposed = true;
                Marshal.FreeHGlobal(_videoImagePtr);
            }
        }

        public void PauseVideo()
        {
            _mreRequestNewVideoFrame.Reset();
        }

        public void ResumeVideo()
        {
            _mreRequestNewVideoFrame.Set();
        }

        /// <summary>
        /// Copies the data 
        /// </summary>
        /// <param name="data"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        private static Bitmap CopyDataToBitmap(IntPtr data, int width, int height)
        {
            // Pin the data pointer:
            var pinnedArray = GCHandle.Alloc(data, GCHandleType.Pinned);

            // Create a new bitmap object:
            var bmp = new Bitmap(width, height, PixelFormat.Format32bppRgb);

            // Create a rectangle the same size as the image:
            var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

            // Lock the pixels of the bitmap in system memory so they can be changed:
            var bmpData = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);

            // Get the address of the first line:
            var ptr = bmpData.Scan0;

            // Declare an array to hold the bytes of the bitmap. In 32-bit RGB there are four bytes per pixel:
            int bytes = bmpData.Stride * bmp.Height;
            var managedData = new byte[bytes];

            // Copy the RGB values into the array:
            Marshal.Copy(data, managedData, 0, bytes);
            // Marshal.Copy has no pointer-to-pointer overload, so the bytes go through a managed
            // array.
            Marshal.Copy(managedData, 0, ptr, bytes);

            // Unlock the bitmap:
            bmp.UnlockBits(bmpData);
            pinnedArray.Free();
            return bmp;
        }

        /// <summary>
        /// Fixed at 640x480, 32 bits per pixel. This reads Stride x Height bytes, 2560 x 480 =
        /// 1,228,800, so data must hold at least that much.
        /// </summary>
        public static Bitmap CopyDataToBitmap(IntPtr data)
        {
            int width = VideoBitMapWidth;
            int height = VideoBitMapHeight;

            // Pin the data pointer:
            var pinnedArray = GCHandle.Alloc(data, GCHandleType.Pinned);

            // Create a new bitmap object:
            var bmp = new Bitmap(width, height, PixelFormat.Format32bppRgb);

            // Create a rectangle the same size as the image:
            var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

            // Lock the pixels of the bitmap in system memory so they can be changed:
            var bmpData = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);

            // Get the address of the first line:
            var ptr = bmpData.Scan0;

            // Declare an array to hold the bytes of the bitmap. In 32-bit RGB there are four bytes per pixel:
            int bytes = bmpData.Stride * bmp.Height;
            var managedData = new byte[bytes];

            // Copy the RGB values into the array:
            Marshal.Copy(data, managedData, 0, bytes);
            Marshal.Copy(managedData, 0, ptr, bytes);

            // Unlock the bitmap:
            bmp.UnlockBits(bmpData);
            pinnedArray.Free();
            return bmp;
        }

        private void Log(string text)
        {
            Console.WriteLine(text);
        }

        private void DeviceHandlerOnCameraEvent(object sender, Brimeto.Core.XnpProtocol.FiHeader headFi, IEventData eventData)
        {
            Type eventType = eventData.GetType();
            if (eventType == typeof(VideoFrame3_Event))
            {
                // Frames that arrive while no worker runs are dropped, so the queue cannot grow
                // without a consumer.
                if (!_videoThreadRunning)
                {
                    return;
                }

                _syncedQ.Enqueue(eventData);
                _areNewVideoFrame.Set();
            }
            if (eventType == typeof(FocusAbsComplete_Event))
            {
                // The position arrives as a double. Convert.ToInt32 rounds half to even, so 12.5
                // becomes 12 and 13.5 becomes 14.
                var stepperpos = (TU32)Convert.ToInt32((double)((FocusAbsComplete_Event)eventData).Position);

                LastStepperpos = stepperpos;

                // Listeners receive the rounded stepper position as text, on the device handler's
                // event thread.
                if (null != AutoFocusListener)
                    AutoFocusListener(stepperpos.ToString());
            }
        }

        private void StartVideoThread()
        {
            if (!_videoThreadRunning)
            {
                _videoThread = new Thread(VideoWorkThread) { Priority = ThreadPriority.Highest };
                _videoThread.Start();
            }
        }

        private void StopVideoThread()
        {
            if (_videoThreadRunning)
            {
                _videoThreadRunning = false;
                _areNewVideoFrame.Set();
                // This returns only once the worker reaches its exit check. A worker held in
                // RequestNextFrame by PauseVideo is released for this, and the pause is restored.
                var paused = !_mreRequestNewVideoFrame.WaitOne(0);
                _mreRequestNewVideoFrame.Set();
                _areVideoThreadTerminated.WaitOne();
                if (paused)
                {
                    _mreRequestNewVideoFrame.Reset();
                }
            }
        }

        /// <summary>
        /// Any exception during the download becomes RS_Failed with error code 0 and the exception
        /// message. The writer passed in receives the file content.
        /// </summary>
        public IRequestInfo FetchImage(FileArea fileArea, TStringA imageName, ref BinaryWriter image)
        {
            try
            {
                var device = new FileTransferDevice(_deviceHandler, null);
                device.ReadFileFromDevice(fileArea, (string)imageName, image);
            }
            catch (Exception e)
            {
                return new RequestInfo(RequestStatus.RS_Failed, new Brimeto.Core.XnpProtocol.GenericError((TU8)0, (TStringA)e.Message));
            }
            return new RequestInfo(RequestStatus.RS_Ok);
        }

        /// <summary>
        /// A decode-only form of the worker loop. It issues no frame requests, and it also drains
        /// the queue on every timeout while video is stopped.
        /// </summary>
        private void VideoPlayThread()
        {
            _videoThreadRunning = true;

            do
            {
                // let's wait a few seconds so that we don't block during closing
                if (_areNewVideoFrame.WaitOne(10000, false) || !(IsVideoRunning && _videoThreadRunning))
                {
                    if (!_videoThreadRunning)
                    {
                        break;
                    }

                    while (_syncedQ.Count > 0)
                    {
                        var f = (VideoFrame3_Event)_syncedQ.Dequeue();
                        if (f != null)
                        {
                            _currentVideoFrameNumber = f.FrameNumber;

                            if (f.TotalFragments == (TU8)1)
                            {
                                HandleVideoFrame(f.Data.Data, f.CameraId, f.ImgProperties, f.MovementStatus, f.ExposureSettings);
                            }
                            else
                            {
                                if (f.FragmentNumber == (TU8)1)
                                    _frame = new MemoryStream();

                                if (_frame != null)
                                {
                                    _frame.Write(f.Data.Data, 0, f.Data.Length);
                                    if (f.FragmentNumber == f.TotalFragments)
                                    {
                                        HandleVideoFrame(_frame.ToArray(), f.CameraId, f.ImgProperties, f.MovementStatus, f.ExposureSettings);
                                    }
                                }
                            }
                        }

                    }
                }
            } while (_videoThreadRunning);

            _areVideoThreadTerminated.Set();
        }

        private void VideoWorkThread()
        {
            // The thread sets this flag itself. Until it does, StopVideoThread returns without
            // waiting, and DeviceHandlerOnCameraEvent drops incoming frames.
            _videoThreadRunning = true;

            do
            {
                // let's wait a few seconds so that we don't block during closing
                if (!_areNewVideoFrame.WaitOne(10000, false) && IsVideoRunning && _videoThreadRunning)
                {
                    RequestNextFrame(_activeVideoCamera, true);
                    RequestNextFrame(_activeVideoCamera);
                }
                else
                {
                    // StopVideoThread clears the flag and then sets _areNewVideoFrame, so the
                    // thread wakes at once and leaves here instead of waiting out the 10 seconds.
                    if (!_videoThreadRunning)
                    {
                        break;
                    }

                    // Drains everything queued. Several Set calls on the auto-reset event can
                    // produce a single wake-up, so one frame per wake would leave events behind.
                    while (_syncedQ.Count > 0)
                    {
                        var f = (VideoFrame3_Event)_syncedQ.Dequeue();
                        if (f != null)
                        {
                            _currentVideoFrameNumber = f.FrameNumber;

                            if (f.TotalFragments == (TU8)1)
                            {
                                HandleVideoFrame(f.Data.Data, f.CameraId, f.ImgProperties, f.MovementStatus, f.ExposureSettings);
                                // Exactly one new request is sent per completed frame, which keeps
                                // one frame in flight.
                                RequestNextFrame(f.CameraId);
                            }
                            else
                            {
                                // Fragment 1 starts a new buffer and any unfinished earlier frame
                                // is discarded. Fragments that arrive before any fragment 1 are
                                // dropped, because _frame starts as null.
                                if (f.FragmentNumber == (TU8)1)
                                    _frame = new MemoryStream();

                                if (_frame != null)
                                {
                                    _frame.Write(f.Data.Data, 0, f.Data.Length);
                                    // Decodes only after the last fragment. For example, with
                                    // TotalFragments 3, fragments 1, 2 and 3 are joined in arrival
                                    // order and then decoded.
                                    if (f.FragmentNumber == f.TotalFragments)
                                    {
                                        HandleVideoFrame(_frame.ToArray(), f.CameraId, f.ImgProperties, f.MovementStatus, f.ExposureSettings);
                                        RequestNextFrame(f.CameraId);
                                    }
                                }
                            }

                        }
                    }
                }
            } while (_videoThreadRunning);

            // Releases the WaitOne in StopVideoThread.
            _areVideoThreadTerminated.Set();
        }

        private void RequestNextFrame(CameraId cameraId)
        {
            RequestNextFrame(cameraId, false);
        }

        private void RequestNextFrame(CameraId cameraId, bool intraFrame)
        {
            // Blocks while PauseVideo has reset this handle, so the worker thread stops issuing
            // frame requests until ResumeVideo. The device sends a frame only after it has been
            // requested, so this one wait is what halts the stream.
            _mreRequestNewVideoFrame.WaitOne(); // this waithandle is used to pause the video stream and to enable video from a new camera. 
            if (!_videoThreadRunning && Thread.CurrentThread == _videoThread)
            {
                return;
            }

            // The request defaults to a delta frame. Every request gets the next id from
            // _issueFrameIdCounter. The quality is the value most recently given to
            // SetVideoQuality, cast to a byte-sized field.
            var req = new IssueVideoFrame3_Event((TU8)LastVideoQuality, FrameCompressionType.Interframe, cameraId, (TU32)_issueFrameIdCounter++);

            // Asks for an intra frame whenever the last received frame number is a multiple of
            // _intraFrameRatio, while GetFullFrame is pending, or when the caller forces one. With
            // a ratio of 30, frame numbers 0, 30 and 60 each trigger one.
            if ((int)_currentVideoFrameNumber % _intraFrameRatio == 0 || _intraFramesOnly || intraFrame)
            { 
                req.CompressionType = FrameCompressionType.Intraframe;
            }

            // A failed send is swallowed. If no frame then arrives, the worker's 10 second timeout
            // sends a fresh intra and delta request.
            try
            {
                _deviceHandler.SendEvent(req);
            }
            catch (Exception)
            {
            }
        }

        public void GetFullFrame(CameraId cameraId)
        {
            // Discards queued frame events and forces intra requests until the next frame decodes.
            // Without video no frame comes, so it returns at once; otherwise the wait has no
            // timeout and returns only when HandleVideoFrame signals.
            if (!IsVideoRunning)
            {
                return;
            }
            _syncedQ.Clear();
            _intraFramesOnly = true;
            _areFullVideoFrame.WaitOne();
        }

        private void HandleVideoFrame(byte[] frame, CameraId cameraId, ImgProperties2 imgProp, MovementStatus movementStatus, CameraS.ExposureSettings exposureSettings)
        {
            // An empty frame is ignored before it reaches the decoder.
            if (frame.Length <= 0) // if drop noise
            {
                return;
            }

            int size = 0;
            // The decoder writes into the shared unmanaged buffer. A 640x480 frame at 4 bytes per
            // pixel is 1,228,800 bytes, within MaxVideoImageSize.
            _videoDecoder.DecodeFrame(frame, frame.Length, ref size, _videoImagePtr);
            if (size > 0)
            {
                // A new Bitmap is built for each frame and passed on in the event. This class
                // keeps no reference to it.
                var bmp = CopyDataToBitmap(_videoImagePtr, VideoBitMapWidth, VideoBitMapHeight); // 640x480 is fixed
                // Clearing the flag makes this one-shot: only the first decoded frame after
                // GetFullFrame releases the waiter.
                if (_intraFramesOnly)
                {
                    _intraFramesOnly = false;
                    _areFullVideoFrame.Set();
                }
                var e = new VideoEventArg(cameraId, bmp, frame, imgProp, movementStatus, exposureSettings);
                FireVideoEvent(e);
            }
            else
            {
                if (frame.Length <= 4 || frame[4] != 0x67) // ignore frames that do not hold essential data
                    Log("handleVideoFrame: decodeFrameH264 returned 0 bytes");
            }
        }

        private void FireVideoEvent(VideoEventArg e)
        {
                // The delegate is copied to a local so that an unsubscribe between the null check
                // and the call cannot clear it. Handlers run on the caller's thread: the video
                // worker for streamed frames, the StartVideo caller for the first frame.
                var handler = m_VideoEvent;
                if (handler != null)
                {
                    handler(this, e);
                }
        }

        #endregion
    }


}
