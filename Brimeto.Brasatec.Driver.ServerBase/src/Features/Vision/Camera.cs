/*
 * Drives a total-station sensor's camera through its Wrapper: it reports the capture parameter
 * types the device supports, creates parameter objects with choices and defaults, sends chosen
 * settings, and takes single pictures. CaptureImageInternal sets _singlePicture, applies settings,
 * calls TakePicture, then blocks on _imageArrived until FireImageUpdate delivers a non-video
 * buffer. FireIdleAngles keeps the latest angles, which the returned image carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Brimeto.Brasatec.DriverCommon.Interfaces.Vision;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Camera;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property;
using Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Property;
using Brimeto.Brasatec.Interfaces.Vision.Video;
using Brimeto.Brasatec.Driver.ServerBase.Server;

using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
  /// <summary>
  /// Implementation of the <see cref="ICamera"/>.
  /// </summary>
  class Camera : CameraBase
  {
    #region private types
    private readonly TSServerSensorBase _sensor;

    #endregion private types

    #region private members

    /// <summary>
    /// Is set when an image has arrived.
    /// </summary>
    private AutoResetEvent _imageArrived = new AutoResetEvent(false);

    /// <summary>
    /// Angle captured with the image.
    /// </summary>
    private double _horizontalAngle;

    /// <summary>
    /// Angle captured with the image.
    /// </summary>
    private double _verticalAngle;

    /// <summary>
    /// Returned bytes of the image.
    /// </summary>
    private byte[] _bytes;

    /// <summary>
    /// Copy only <see cref="_bytes"/> if true.
    /// </summary>
    private bool _singlePicture;

    #endregion

    #region private fields

    /// <summary>
    /// Both features are created once in the constructor, and Features yields these same two
    /// instances; the video feature gets video buffers and angles, the panorama feature non-video
    /// buffers, completion codes and angles.
    /// </summary>
    private readonly VideoFeature _videoFeature;

    private readonly CameraFeaturePanorama _panoramaFeature;

    #endregion

    #region public

    /// <summary>
    /// Standard constructor.
    /// </summary>
    /// <param name="serverSensorBase"></param>
    public Camera(TSServerSensorBase serverSensorBase): base(CameraInformation.Default)
    {
      _sensor = serverSensorBase;
      // The features receive this camera, which a field initializer cannot pass, so they are built
      // here.
      _videoFeature = new VideoFeature(serverSensorBase, this);
      _panoramaFeature = new CameraFeaturePanorama(serverSensorBase, this);
    }

    #endregion

    #region internal

    /// <summary>
    /// Fires the video event.
    /// </summary>
    /// <param name="buffer"></param>
    /// <param name="video"></param>
    public void FireImageUpdate(byte[] buffer, bool video)
    {
      // The video flag alone picks the route: true sends the buffer only to the video feature,
      // false treats it as a still or panorama image.
      if (video)
        _videoFeature.FireImageUpdate(buffer);
      else
      {
        // The buffer is kept only while CaptureImageInternal waits; _bytes is assigned before Set
        // so the woken thread reads this buffer and not an older one.
        if (_singlePicture)
        {
          _bytes = buffer;
          _imageArrived.Set();
        }
        // Runs for each non-video buffer whether or not a single picture is pending, so a still
        // capture also reaches the panorama feature.
        _panoramaFeature.FirePanoramaCapture(buffer);
      }
    }

    /// <summary>
    /// Fires the panorama complete event.
    /// </summary>
    /// <param name="error"></param>
    public void FirePanoramaComplete(int error)
    {
      _panoramaFeature.FirePanoramaComplete(error);
    }

    /// <summary>
    /// Updates the current laser position.
    /// </summary>
    /// <param name="horizontal"></param>
    /// <param name="vertical"></param>
    public void FireIdleAngles(double horizontal, double vertical)
    {
      // CaptureImageInternal reads these fields when it builds its Image, so the image gets the
      // last angles reported before that point.
      _horizontalAngle = horizontal;
      _verticalAngle = vertical;
      _videoFeature.FireIdleAngles(horizontal, vertical);
      _panoramaFeature.FireIdleAngles(horizontal, vertical);
    }

    /// <summary>
    /// Each wrapper capability enables certain types: photo quality or JPEG-only quality gives
    /// ImageFormat, but only full photo quality adds ImageResolution; video quality and panorama
    /// support each yield two types.
    /// </summary>
    public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
    {
      if (_sensor.Wrapper.SupportSetPhotoQuality() || _sensor.Wrapper.SupportSetJPEGPhotoQualityOnly())
        yield return CaptureParameterType.ImageFormat;

      if (_sensor.Wrapper.SupportSetPhotoQuality())
        yield return CaptureParameterType.ImageResolution;

      if (_sensor.Wrapper.SupportSetVideoWhiteBalance())
        yield return CaptureParameterType.WhiteBalance;

      if (_sensor.Wrapper.SupportSetVideoContrast())
        yield return CaptureParameterType.Sharpness;

      if (_sensor.Wrapper.SupportSetVideoBrightness())
        yield return CaptureParameterType.Brightness;

      if (_sensor.Wrapper.SupportDigitalZoom())
        yield return CaptureParameterType.VideoDigitalZoom;

      if (_sensor.Wrapper.SupportOpticalZoom())
        yield return CaptureParameterType.OpticalZoom;

      if (_sensor.Wrapper.SupportSetVideoQuality())
      {
        yield return CaptureParameterType.VideoFrameQuality;
        yield return CaptureParameterType.VideoResolution;
      }

      if (_sensor.Wrapper.SupportSetVideoFrameRate())
        yield return CaptureParameterType.VideoFrameRateMaximum;

      if (_sensor.Wrapper.SupportTakePanorama())
      {
        yield return CaptureParameterType.PanoramaOverlap;
        yield return CaptureParameterType.PanoramaFrame;
      }
    }

    public override IEnumerable<ICameraProperty> Properties
    {
      get
      {
        yield return new CameraImagePropertyOrientation("Twisted");
        yield return new CameraImagePropertyCalibrationDate(DateTime.UtcNow.AddDays(-30));
      }
    }

    protected override System.Collections.Generic.IEnumerable<ICameraFeature> Features
    {
      get
      {
        yield return _videoFeature;
        yield return _panoramaFeature;
      }
    }

    internal void ApplyImageCaptureParameters(IImageCaptureParameter[] captureParameters)
    {
      // SingleOrDefault returns null when the type is absent and throws InvalidOperationException
      // when two parameters of that type are present.
      var resolutionParameter = captureParameters.OfType<ICaptureParameterImageResolution>().SingleOrDefault();
      var formatParameter = captureParameters.OfType<ICaptureParameterImageFormat>().SingleOrDefault();

      // Full photo quality sends both size and quality, filling gaps from Defaults; the JPEG-only
      // branch runs just when a JPEG format parameter was given, otherwise nothing is sent.
      if (_sensor.Wrapper.SupportSetPhotoQuality())
      {
        var imageSize = (resolutionParameter == null) ? Defaults.ImageResultion : resolutionParameter.Resolution;
        // Quality comes from the format only when it is JPEG; a missing or non-JPEG format falls
        // back to Defaults.JpegQuality.
        double imageQuality = (formatParameter == null || formatParameter.ImageFormat.FormatType != ImageFormatType.Jpeg) ? Defaults.JpegQuality : ((IImageFormatJpeg)formatParameter.ImageFormat).Quality;
        _sensor.Wrapper.SetPhotoQuality(MapResolution(imageSize), imageQuality);
      }
      else if ((_sensor.Wrapper.SupportSetJPEGPhotoQualityOnly()) && (formatParameter != null) && formatParameter.ImageFormat.FormatType == ImageFormatType.Jpeg)
      {
        double imageQuality = ((IImageFormatJpeg)formatParameter.ImageFormat).Quality;
        _sensor.Wrapper.SetPhotoJPEGQuality(imageQuality);
      }
    }

    public static VisionImageSize MapResolution(Resolution res)
    {
      // Any resolution not matched below leaves size at default(VisionImageSize), the enum's zero
      // value, and it is returned without error.
      var size = default(VisionImageSize);
      if (res == Resolution.QXGA2048x1536) size = VisionImageSize.QXGA2048x1536;
      if (res == Resolution.XGA1024x768) size = VisionImageSize.XGA1024x768;
      if (res == Resolution.XGA4TH512x384) size = VisionImageSize.XGA4th512x384;
      if (res == Resolution.XGA16TH256x192) size = VisionImageSize.XGA16th256x192;
      return size;
    }

    internal void ApplyGeneralParameters(IGeneralCaptureParameter[] captureParameters)
    {
      // zoom
      var opticalZoomParameter = captureParameters.OfType<ICaptureParameterOpticalZoom>().SingleOrDefault();
      if (_sensor.Wrapper.SupportOpticalZoom())
      {
        // With no zoom parameter, auto zoom is chosen when the device offers it; otherwise an
        // explicit level is set.
        if (opticalZoomParameter == null && _sensor.Wrapper.SupportOpticalAutoZoom())
        {
          _sensor.Wrapper.SetAutoZoom(true);
        }
        else
        {
          // minimum zoom value is regarded as normal zoom
          int zoomLevel = (opticalZoomParameter == null) ? 0 : opticalZoomParameter.ZoomStep - 1;
          // ZoomStep is shifted down by one, so step 1 becomes level 0 and step 3 becomes level 2;
          // with no parameter, level 0 is sent.
          _sensor.Wrapper.SetZoomLevel(zoomLevel);
        }
      }

      // white balance
      var whiteBalanceParameter = captureParameters.OfType<ICaptureParameterWhiteBalance>().SingleOrDefault();
      if (_sensor.Wrapper.SupportSetVideoWhiteBalance())
      {
        // A missing parameter falls back to Defaults.WhiteBalancePreset, which also goes through
        // MapWhiteBalance and so must be one of its three mapped types.
        WhiteBalanceType whiteBalanceType = (whiteBalanceParameter != null) ? whiteBalanceParameter.WhiteBalanceType : Defaults.WhiteBalancePreset;
        _sensor.Wrapper.SetVideoWhiteBalance(MapWhiteBalance(whiteBalanceType));
      }

      // contrast
      var sharpnessParameter = captureParameters.OfType<ICaptureParameterSharpness>().SingleOrDefault();
      if (_sensor.Wrapper.SupportSetVideoContrast())
      {
        int sharpness = (sharpnessParameter != null) ? sharpnessParameter.SharpnessModifier : Defaults.Sharpness;
        // A modifier of 0 is raised to 1 before SetVideoContrast; any other value, including the
        // default, is sent unchanged.
        if(sharpness == 0) 
          sharpness = 1;

        _sensor.Wrapper.SetVideoContrast(sharpness);
      }

      // brightness
      var brightnessParameter = captureParameters.OfType<ICaptureParameterBrightness>().SingleOrDefault();
      if (_sensor.Wrapper.SupportSetVideoBrightness())
      {
        // The value is sent as given or as Defaults.Brightness, with no clamping here;
        // CreateCaptureParameter declares the range as -100 to 100.
        int brightness = (brightnessParameter != null) ? brightnessParameter.Brightness : Defaults.Brightness;
        _sensor.Wrapper.SetVideoBrightness(brightness);
      }
    }

    private WhiteBalance MapWhiteBalance(WhiteBalanceType type)
    {
      // Automatic maps to OutdoorAuto, and Daylight and Tungsten map to values of the same name;
      // any other type throws ArgumentException.
      switch (type)
      {
        case WhiteBalanceType.Automatic:
          return WhiteBalance.OutdoorAuto;
        case WhiteBalanceType.Daylight:
          return WhiteBalance.Daylight;
        case WhiteBalanceType.Tungsten:
          return WhiteBalance.Tungsten;
        default:
          throw new ArgumentException("type");
      }
    }

    #endregion 

    #region overrides

    protected override ICapture CaptureImageInternal(IEnumerable<IImageCaptureParameter> captureParameters)
    {
      // Pending sensor errors are raised before any state changes, so the event and _singlePicture
      // stay untouched on failure.
      _sensor.ThrowSensorErrors();

      // Reset clears a signal left by an earlier delivery; _singlePicture is set before
      // TakePicture so a buffer arriving right after the shot is kept.
      _imageArrived.Reset();
      _singlePicture = true;

      // The parameters are turned into an array once, so the same set is searched here, applied to
      // the device and stored in the returned Image.
      var imageCaptureParameters = captureParameters.ToArray();

      var captureParameter = imageCaptureParameters.OfType<ICaptureParameterImageResolution>().SingleOrDefault();
      // The size recorded on the Image is the requested resolution or Defaults.ImageResultion, not
      // a value read from the returned bytes.
      var imageSize = (captureParameter == null) ? Defaults.ImageResultion : captureParameter.Resolution;

      try
      {
        ApplyImageCaptureParameters(imageCaptureParameters.ToArray());
        ApplyGeneralParameters(imageCaptureParameters.OfType<IGeneralCaptureParameter>().ToArray());

        _sensor.Wrapper.TakePicture();
      }
      catch (CarpoException ce)
      {
        // Device exceptions from applying settings or taking the picture leave as mapped driver
        // exceptions; _singlePicture is cleared in that case.
        _singlePicture = false;
        throw CarpoExceptionMapper.MapException(ce);
      }

      var cameraCalibration = _sensor.Wrapper.GetCameraCalibration();

      // Waits up to 5000 ms for FireImageUpdate to deliver the buffer; on timeout _singlePicture
      // is cleared.
      if (!_imageArrived.WaitOne(5000, false))
      {
        _singlePicture = false;
        throw new OperationTimeoutException("Image buffer not copied in time.");
      }

      // Cleared once the buffer is in _bytes, so later non-video buffers go only to the panorama
      // feature.
      _singlePicture = false;

      return new Image(_bytes, imageSize, imageCaptureParameters, Properties, cameraCalibration, new SphericalAngles(_horizontalAngle, _verticalAngle), 1);
    }

    /// <summary>
    /// Creates the parameter object matching the <paramref name="type"/>.
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type)
    {
      // Any type not listed falls through to return null rather than throwing.
      switch (type)
      {
        case CaptureParameterType.ImageFormat:
          return new CaptureParameterImageFormat(new[] { ImageFormatType.Jpeg }, Defaults.JpegQuality);
        case CaptureParameterType.WhiteBalance:
          return new CaptureParameterWhiteBalance(new[]
                                                    {
                                                      WhiteBalanceType.Automatic, WhiteBalanceType.Daylight, 
                                                      WhiteBalanceType.Tungsten
                                                    }, Defaults.WhiteBalancePreset);
        case CaptureParameterType.ImageResolution:
          return new CaptureParameterImageResolution(new[]
                                                   {
                                                     Resolution.XGA16TH256x192, Resolution.XGA4TH512x384, 
                                                     Resolution.XGA1024x768, Resolution.QXGA2048x1536
                                                   }, Defaults.ImageResultion);
        case CaptureParameterType.Sharpness:
          return new CaptureParameterSharpness(100, Defaults.Sharpness);
        case CaptureParameterType.Brightness:
          return new CaptureParameterBrightness(-100, 100, Defaults.Brightness);
        case CaptureParameterType.VideoDigitalZoom:
          // The digital zoom choices are 1 through the device maximum, as doubles: a maximum of 4
          // gives 1, 2, 3 and 4, while 0 gives an empty array.
          var zoom = _sensor.Wrapper.GetMaxZoomLevel();
          return new CaptureParameterVideoDigitalZoom(Enumerable.Range(1, zoom).Select(val => (double) val).ToArray());
        case CaptureParameterType.OpticalZoom:
          // The optical zoom choices are the wrapper's Magnifications; ApplyGeneralParameters
          // turns the chosen ZoomStep into a level by subtracting one.
          return new CaptureParameterOpticalZoom(_sensor.Wrapper.Magnifications.ToArray());
        case CaptureParameterType.VideoFrameQuality:
          return new CaptureParameterVideoQuality(Defaults.FrameQuality);
        case CaptureParameterType.VideoResolution:
          return new CaptureParameterVideoResolution(
            new Resolution[] { Resolution.XGA16TH256x192, Resolution.XGA4TH512x384, Resolution.XGA1024x768 },
            Defaults.VideoResolution);
        case CaptureParameterType.VideoFrameRateMaximum:
          return new CaptureParameterFrameRateMaximum(new[]
          {
            FrameRate.Slowest, FrameRate.Slower, FrameRate.Slow, FrameRate.Medium, FrameRate.Fast,
          }, Defaults.VideoFrameRate);
        case CaptureParameterType.PanoramaOverlap:
          // Panorama overlap is built from the default overlap.
          return new CaptureParameterPanoramaOverlap(Defaults.PanoramaOverlap);
        case CaptureParameterType.PanoramaFrame:
          return
            new CaptureParameterFrame(new IFrame[]
                                        {
                                          // Full sphere
                                          new FrameRectangular(0, Math.PI),
                                        });
      }
      return null;
    }
    #endregion
  }
}
