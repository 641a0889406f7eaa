using System.Collections.Generic;
using System.IO;
using System.Linq;

using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Video;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Video;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
  /// <summary>
  /// Video feature of the <see cref="Camera"/>: applies the video capture parameters, starts and
  /// stops the instrument's video and hands every video frame on as a VideoUpdate.
  /// </summary>
  internal class VideoFeature : CameraFeatureVideoBase
  {
    private readonly TSServerSensorBase _sensor;
    private readonly Camera _camera;

    /// <summary>
    /// Parameters of the running video, reported with every frame.
    /// </summary>
    private IVideoCaptureParameter[] _parameters = new IVideoCaptureParameter[0];

    /// <summary>
    /// Last idle angles reported by FireIdleAngles; each frame is tagged with these.
    /// </summary>
    private double _horizontalAngle;
    private double _verticalAngle;

    /// <summary>
    /// With a video stream parameter the H.264 units are written to the stream it creates, and
    /// the frame updates carry only the image properties.
    /// </summary>
    private ICaptureParameterVideoStream _streamParameter;
    private Stream _stream;

    /// <summary>
    /// The running stream's transformation: RTP packets in, H.264 units (also written to the
    /// stream) out.
    /// </summary>
    private Transformation _transformation;

    public VideoFeature(TSServerSensorBase sensor, Camera camera)
    {
      _sensor = sensor;
      _camera = camera;
    }

    /// <summary>
    /// Called with each video frame; frames arriving while no video runs are dropped. The
    /// instrument's frames are RTP packets (version 2) of its H.264 stream: they go through the
    /// stream's transformation, and each unit it completes is one frame. Images the listener
    /// decoded arrive as JPEG and are frames as they are.
    /// </summary>
    public void FireImageUpdate(byte[] buffer)
    {
      if (VideoStreamingState != StreamingState.Started)
        return;

      var transformation = _transformation;
      if (transformation != null && buffer.Length > 0 && (buffer[0] & 0xC0) == 0x80)
        transformation(buffer, FireFrame);
      else
        FireFrame(buffer);
    }

    private void FireFrame(byte[] buffer)
    {
      var resolutionParameter = _parameters.OfType<ICaptureParameterVideoResolution>().SingleOrDefault();
      var resolution = (resolutionParameter == null) ? Defaults.VideoResolution : resolutionParameter.Resolution;
      var zoomParameter = _parameters.OfType<ICaptureParameterVideoDigitalZoom>().SingleOrDefault();
      var zoom = (zoomParameter == null) ? 1 : zoomParameter.ZoomStep;
      var cameraCalibration = _sensor.Wrapper.GetCameraCalibration();
      var angles = new SphericalAngles(_horizontalAngle, _verticalAngle);

      IImagePropertyCapture frame;
      if (_streamParameter != null)
        frame = new ImageProperties(resolution, _parameters, _camera.Properties, cameraCalibration, angles);
      else
        frame = new Image(buffer, resolution, _parameters, _camera.Properties, cameraCalibration, angles, zoom);

      OnVideoUpdate(new VideoStreamingUpdateEventArgs(frame));
    }

    /// <summary>
    /// Updates the current telescope angles.
    /// </summary>
    public void FireIdleAngles(double horizontal, double vertical)
    {
      _horizontalAngle = horizontal;
      _verticalAngle = vertical;
    }

    public override void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters)
    {
      _sensor.ThrowSensorErrors();

      VideoStreamingState = StreamingState.Starting;
      try
      {
        ApplyVideoParameters(captureParameters.ToArray());

        _streamParameter = _parameters.OfType<ICaptureParameterVideoStream>().SingleOrDefault();
        _stream = (_streamParameter == null) ? null : _streamParameter.CreateStream();

        // One de-payloader per started stream, since it keeps the state of the packets fed to it.
        var dePayloader = new RtpH264StreamDePayloader();
        _transformation = (incomingBytes, transformedBytes) => dePayloader.Process(incomingBytes, unit =>
          {
            var stream = _stream;
            if (stream != null)
              stream.Write(unit, 0, unit.Length);
            transformedBytes(unit);
          });
        _sensor.Wrapper.StartVideo(_transformation);
      }
      catch (CarpoException ce)
      {
        CloseStream();
        VideoStreamingState = StreamingState.Error;
        throw CarpoExceptionMapper.MapException(ce);
      }

      VideoStreamingState = StreamingState.Started;
    }

    public override void StopVideo()
    {
      _sensor.ThrowSensorErrors();

      VideoStreamingState = StreamingState.Stopping;
      try
      {
        _sensor.Wrapper.StopVideo();
      }
      catch (CarpoException ce)
      {
        VideoStreamingState = StreamingState.Error;
        throw CarpoExceptionMapper.MapException(ce);
      }
      finally
      {
        CloseStream();
      }

      VideoStreamingState = StreamingState.Stopped;
    }

    /// <summary>
    /// Applies new parameters to the running video; the stream of a running video is kept.
    /// </summary>
    public override void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters)
    {
      _sensor.ThrowSensorErrors();

      try
      {
        ApplyVideoParameters(captureParameters.ToArray());
      }
      catch (CarpoException ce)
      {
        throw CarpoExceptionMapper.MapException(ce);
      }
    }

    /// <summary>
    /// Quality and resolution are set together, falling back to the defaults for whichever is
    /// missing; the digital zoom is applied to the frame properties only.
    /// </summary>
    private void ApplyVideoParameters(IVideoCaptureParameter[] captureParameters)
    {
      _camera.ApplyGeneralParameters(captureParameters.OfType<IGeneralCaptureParameter>().ToArray());

      if (_sensor.Wrapper.SupportSetVideoQuality())
      {
        var resolutionParameter = captureParameters.OfType<ICaptureParameterVideoResolution>().SingleOrDefault();
        var qualityParameter = captureParameters.OfType<ICaptureParameterVideoQuality>().SingleOrDefault();
        var resolution = (resolutionParameter == null) ? Defaults.VideoResolution : resolutionParameter.Resolution;
        var quality = (qualityParameter == null) ? Defaults.FrameQuality : qualityParameter.Quality;
        _sensor.Wrapper.SetVideoQuality(Camera.MapResolution(resolution), quality);
      }

      if (_sensor.Wrapper.SupportSetVideoFrameRate())
      {
        var frameRateParameter = captureParameters.OfType<ICaptureParameterFrameRateMaximum>().SingleOrDefault();
        var frameRate = (frameRateParameter == null) ? Defaults.VideoFrameRate : frameRateParameter.FrameRateMaximum;
        _sensor.Wrapper.SetVideoFrameRate((byte)frameRate);
      }

      _parameters = captureParameters;
    }

    private void CloseStream()
    {
      var stream = _stream;
      _stream = null;
      if (stream != null)
        _streamParameter.CloseStream(stream);
    }
  }
}
