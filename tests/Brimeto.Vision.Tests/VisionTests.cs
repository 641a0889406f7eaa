using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Vision;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;
using Brimeto.Brasatec.Interfaces.Vision.Video;
using EvreMex;
using Xunit;

namespace Brimeto.Vision.Tests
{
    /// <summary>
    /// The S series camera through IBrasatecVisionBeta (016's BrasatecVision, Camera, VideoFeature,
    /// CameraFeaturePanorama over TSWrapper) against the stand-in's simulated camera.
    /// </summary>
    [Collection("S series")]
    public class VisionTests
    {
        private readonly SSeriesFixture _fixture;
        private readonly ICamera _camera;

        public VisionTests(SSeriesFixture fixture)
        {
            _fixture = fixture;
            IBrasatecVisionBeta vision = fixture.Get<IBrasatecVisionBeta>();
            _camera = vision.GetCamera(vision.ListAvailableCameras().Single());
        }

        private T Parameter<T>(CaptureParameterType type) where T : class, ICaptureParameter
        {
            return (T)_camera.CreateCaptureParameter(type);
        }

        [Fact]
        public void SSeriesListsVisionAndCameraOffersWhatTheInstrumentSupports()
        {
            Assert.Contains(InterfaceTypeVision.Vision, _fixture.Sensor.ListSupportedInterfaceTypes());
            Assert.True(_camera.HasFeature<ICameraFeatureVideo>());
            Assert.True(_camera.HasFeature<ICameraFeaturePanorama>());
            // The flags the stand-in sets for the S series: photo and video quality, white balance,
            // contrast, brightness and frame rate; no zoom.
            Assert.Equal(
                new[]
                {
                    CaptureParameterType.ImageFormat, CaptureParameterType.ImageResolution, CaptureParameterType.WhiteBalance,
                    CaptureParameterType.Sharpness, CaptureParameterType.Brightness, CaptureParameterType.VideoFrameQuality,
                    CaptureParameterType.VideoResolution, CaptureParameterType.VideoFrameRateMaximum,
                    CaptureParameterType.PanoramaOverlap, CaptureParameterType.PanoramaFrame,
                },
                _camera.ListSupportedCaptureParameterTypes().ToArray());
            Assert.True(_camera.HasProperty<Brimeto.Brasatec.Interfaces.Vision.Property.ICameraImagePropertyCalibrationDate>());
        }

        [Fact]
        public void CaptureImageDeliversJpegOfTheRequestedResolutionWithItsProperties()
        {
            var resolution = Parameter<ICaptureParameterImageResolution>(CaptureParameterType.ImageResolution);
            resolution.Resolution = Resolution.XGA4TH512x384;
            var whiteBalance = Parameter<ICaptureParameterWhiteBalance>(CaptureParameterType.WhiteBalance);
            whiteBalance.WhiteBalanceType = WhiteBalanceType.Daylight;

            var image = (IImageCapture)_camera.CaptureImage(new IImageCaptureParameter[] { resolution, whiteBalance });

            Assert.Equal(ImageFormatType.Jpeg, image.Format);
            Assert.Equal(512, image.Width);
            Assert.Equal(384, image.Height);
            using (var picture = System.Drawing.Image.FromStream(image.Stream))
            {
                Assert.Equal(512, picture.Width);
                Assert.Equal(384, picture.Height);
            }

            Assert.Equal(WhiteBalanceType.Daylight, image.GetProperty<ImagePropertyWhiteBalance>().WhiteBalanceType);
            // The intrinsic property comes from the instrument's camera calibration.
            Assert.Equal(2048, image.GetProperty<ImagePropertyIntrinsic>().WidthInPixel);
        }

        [Fact]
        public void VideoStreamIsDePayloadedIntoTheSourceUnitsAndOneUpdatePerUnit()
        {
            ICameraFeatureVideo video = _camera.GetFeature<ICameraFeatureVideo>();
            var written = new MemoryStream();
            var streamParameter = new CaptureParameterVideoStream(Encoding.H264) { CreateStream = () => written, CloseStream = s => { } };
            var updates = new List<IImagePropertyCapture>();
            var states = new List<StreamingState>();
            EventHandler<VideoStreamingUpdateEventArgs> onUpdate = (s, e) => { lock (updates) updates.Add(e.Image); };
            EventHandler<StreamingStateChangedEventArgs> onState = (s, e) => states.Add(e.StreamingState);
            video.VideoUpdate += onUpdate;
            video.VideoStreamingStateChanged += onState;
            try
            {
                video.StartVideo(new IVideoCaptureParameter[] { streamParameter, Parameter<ICaptureParameterVideoResolution>(CaptureParameterType.VideoResolution) });
                Assert.True(SSeriesFixture.WaitFor(() => { lock (updates) return updates.Count >= 8; }, 5000), "no video frames");
            }
            finally
            {
                video.StopVideo();
                video.VideoUpdate -= onUpdate;
                video.VideoStreamingStateChanged -= onState;
            }

            // The de-payloader emits a fragmented picture with the parameter sets in front of it,
            // and a unit that came in one packet as it is, each after a 00 00 01 start code.
            List<byte[]> nal = SourceUnits();
            var sps = nal.Single(u => (u[0] & 0x1F) == 7);
            var pps = nal.Single(u => (u[0] & 0x1F) == 8);
            var idr = nal.Single(u => (u[0] & 0x1F) == 5);
            var expected = new List<byte[]> { Prefixed(sps, pps, idr) };
            expected.AddRange(nal.Where(u => (u[0] & 0x1F) == 1).Select(u => Prefixed(u)));

            byte[] bytes = written.ToArray();
            var chunks = new List<byte[]>();
            for (int at = 0; at < bytes.Length;)
            {
                byte[] chunk = expected.FirstOrDefault(c => at + c.Length <= bytes.Length && bytes.Skip(at).Take(c.Length).SequenceEqual(c));
                Assert.True(chunk != null, "unexpected bytes at " + at);
                chunks.Add(chunk);
                at += chunk.Length;
            }

            Assert.Contains(expected[0], chunks);
            Assert.Contains(expected[1], chunks);
            lock (updates)
            {
                Assert.InRange(updates.Count, 8, chunks.Count);
                // With a stream parameter each update carries the frame's properties only.
                Assert.All(updates, u => Assert.False(u is IImageCapture));
            }

            Assert.Equal(new[] { StreamingState.Starting, StreamingState.Started, StreamingState.Stopping, StreamingState.Stopped }, states.ToArray());
        }

        private static List<byte[]> SourceUnits()
        {
            byte[] data;
            using (Stream resource = typeof(SimulatedTotalStation).Assembly.GetManifestResourceStream("EvreMex.video.h264"))
            using (var memory = new MemoryStream())
            {
                resource.CopyTo(memory);
                data = memory.ToArray();
            }

            var starts = new List<int>();
            for (int i = 0; i + 2 < data.Length; i++)
            {
                if (data[i] == 0 && data[i + 1] == 0 && data[i + 2] == 1)
                {
                    starts.Add(i + 3);
                }
            }

            var units = new List<byte[]>();
            for (int n = 0; n < starts.Count; n++)
            {
                int end = n + 1 < starts.Count ? starts[n + 1] - 3 : data.Length;
                while (n + 1 < starts.Count && data[end - 1] == 0)
                {
                    end--;
                }

                units.Add(data.Skip(starts[n]).Take(end - starts[n]).ToArray());
            }

            return units;
        }

        private static byte[] Prefixed(params byte[][] units)
        {
            return units.SelectMany(u => new byte[] { 0, 0, 1 }.Concat(u)).ToArray();
        }

        [Fact]
        public void PanoramaEstimateCoversTheFrameWithTiles()
        {
            // The estimate is not behind the advanced check (starting the panorama is).
            ICameraFeaturePanorama panorama = _camera.GetFeature<ICameraFeaturePanorama>();
            var frame = new FrameRectangular(0, Math.PI);
            frame.SetOppositeCorners(new HaVaAngles(0.3, 1.2), new HaVaAngles(2.3, 1.95));
            var frameParameter = Parameter<ICaptureParameterFrame>(CaptureParameterType.PanoramaFrame);
            frameParameter.Frame = frame;
            var overlap = Parameter<ICaptureParameterPanoramaOverlap>(CaptureParameterType.PanoramaOverlap);
            overlap.Overlap = 10;
            var resolution = Parameter<ICaptureParameterImageResolution>(CaptureParameterType.ImageResolution);
            resolution.Resolution = Resolution.XGA16TH256x192;

            IPanoramaEstimate estimate = panorama.EstimatePanorama(new IPanoramicCaptureParameter[] { frameParameter, overlap, resolution });

            // Tiles: the frame over the camera's field of view (from its calibration) less 10 %.
            var intrinsic = ((IImageCapture)_camera.CaptureImage(new IImageCaptureParameter[] { resolution })).GetProperty<ImagePropertyIntrinsic>();
            double fovH = 2 * Math.Atan(intrinsic.WidthInPixel / 2.0 / intrinsic.PrincipalDistanceInPixel);
            double fovV = 2 * Math.Atan(intrinsic.HeightInPixel / 2.0 / intrinsic.PrincipalDistanceInPixel);
            int tiles = (int)Math.Ceiling(2.0 / (fovH * 0.9)) * (int)Math.Ceiling(0.75 / (fovV * 0.9));
            Assert.Equal(tiles, estimate.ImagesTotal);
            Assert.Equal(0, estimate.ImagesCompleted);
            Assert.Equal(PanoramaState.Disabled, panorama.State);
        }

        [Fact]
        public void VisionErrorPathsAreReported()
        {
            IBrasatecVisionBeta vision = _fixture.Get<IBrasatecVisionBeta>();
            Assert.Throws<ArgumentException>(() => vision.GetCamera(null));

            // Only rectangular frames are taken.
            ICameraFeaturePanorama panorama = _camera.GetFeature<ICameraFeaturePanorama>();
            var frameParameter = Parameter<ICaptureParameterFrame>(CaptureParameterType.PanoramaFrame);
            frameParameter.Frame = new FramePolygonal(0, Math.PI);
            Assert.Throws<NotSupportedException>(() => panorama.EstimatePanorama(new IPanoramicCaptureParameter[] { frameParameter }));
        }
    }
}
