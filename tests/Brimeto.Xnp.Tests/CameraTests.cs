// 011's Camera and DecoderH264 over the XNP client (026, 025) to the stand-in instrument's camera
// device (stubs/XnpInstrument/XnpInstrument.Camera.cs), decoding through the libavcodec shim
// (stubs/decoderDLL). The shim holds one decoder per process, so these tests share one class and
// run one after another.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Sally.CameraS;
using Brimeto.Sally.Common.Vision;
using Brimeto.Stubs.XnpInstrument;
using Brimeto.Types;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Common.Models;
using Brimeto.Xnp.Wrapper;
using Xunit;
using ExposureSettings = Brimeto.Sally.CameraS.ExposureSettings;

namespace Brimeto.Xnp.Tests
{
    public class CameraTests : IDisposable
    {
        const int Wait = 10000;
        const int FrameBytes = 640 * 480 * 4;
        readonly XnpInstrument _inst = new XnpInstrument(0);
        readonly XnpClientHandler _client = new XnpClientHandler("Cam");
        readonly Camera _cam;

        /// <summary>Camera logs without a null check; 025 has no ILogModel implementation.</summary>
        class Log : ILogModel
        {
            public LogMessage StatusString { get; set; }
            public LogMessage LogString { get; set; }
            public event EventHandler StatusStringChanged { add { } remove { } }
            public event EventHandler LogStringChanged { add { } remove { } }
        }

        public CameraTests()
        {
            var link = new XnpTcpLinkInfo(new IPEndPoint(IPAddress.Any, 0), new IPEndPoint(IPAddress.Loopback, _inst.Port));
            var info = _client.Connect(link, InstrumentAccessLevel.User, (l, s) => 0, null);
            Assert.True(info.IsOk, info.ToString());
            IXnpDeviceHandler h;
            info = _client.SupervisorHandler.RegisterClientToDevice(XnpInstrument.CameraType, 0, 0, out h);
            Assert.True(info.IsOk, info.ToString());
            Assert.Equal(XnpInstrument.CameraAddress, h.Address);
            _cam = new Camera(h, new Log());
        }

        public void Dispose()
        {
            _cam.Dispose();
            _client.Disconnect();
            _client.Dispose();
            _inst.Dispose();
        }

        static bool IsRed(Color c) { return c.R > 200 && c.G < 60 && c.B < 60; }
        static bool IsBlue(Color c) { return c.B > 200 && c.R < 60 && c.G < 60; }

        /// <summary>The test video is red on the left half and blue on the right, scaled to 640x480.</summary>
        static void AssertRedBlue(Bitmap bmp)
        {
            Assert.Equal(new Size(640, 480), bmp.Size);
            foreach (var y in new[] { 20, 240, 460 })
            {
                Assert.True(IsRed(bmp.GetPixel(160, y)), "left " + bmp.GetPixel(160, y));
                Assert.True(IsBlue(bmp.GetPixel(480, y)), "right " + bmp.GetPixel(480, y));
            }
        }

        [Fact]
        public void DecoderTurnsTheHeaderIntoNothingAndEachFrameInto640x480Bgrx()
        {
            var decoder = new DecoderH264();
            Assert.Equal(0, decoder.InitDecoder());
            var buffer = Marshal.AllocHGlobal(FrameBytes);
            try
            {
                int size = -1;
                decoder.DecodeFrame(XnpInstrument.VideoHeader, XnpInstrument.VideoHeader.Length, ref size, buffer);
                Assert.Equal(0, size);

                Assert.Equal(5, XnpInstrument.VideoFrames.Length);
                foreach (var frame in XnpInstrument.VideoFrames)
                {
                    size = -1;
                    decoder.DecodeFrame(frame, frame.Length, ref size, buffer);
                    Assert.Equal(FrameBytes, size);

                    // B, G, R, X bytes, top-down rows of 2560 bytes.
                    var pixels = new byte[FrameBytes];
                    Marshal.Copy(buffer, pixels, 0, FrameBytes);
                    int left = (240 * 640 + 160) * 4, right = (240 * 640 + 480) * 4;
                    Assert.True(IsRed(Color.FromArgb(pixels[left + 2], pixels[left + 1], pixels[left])), "left");
                    Assert.True(IsBlue(Color.FromArgb(pixels[right + 2], pixels[right + 1], pixels[right])), "right");
                    using (var bmp = Camera.CopyDataToBitmap(buffer)) AssertRedBlue(bmp);
                }
            }
            finally
            {
                decoder.CloseDecoder();
                Marshal.FreeHGlobal(buffer);
            }
        }

        [Fact]
        public void CaptureImageWritesTheInstrumentsImageFile()
        {
            using (var copy = new MemoryStream())
            {
                var writer = new BinaryWriter(copy);
                ImgProperties2 props;
                ExposureSettings exposure;
                string name;
                var info = _cam.CaptureImage(new ImageCaptureParameter(CameraId.TeleCamera), out props, out exposure, out name, ref writer);
                Assert.True(info.IsOk, info.ToString());
                writer.Flush();

                Assert.Equal(CameraId.TeleCamera, _inst.LastCaptureCamera);
                Assert.Equal(_inst.LastImageName, name);
                var stored = _inst.Files["Images/" + name];
                Assert.Equal(XnpInstrument.GenerateImage(32, 24), stored);
                Assert.Equal(stored, copy.ToArray());
                Assert.Equal((float)_inst.AutoExposure.Exposure, (float)exposure.Exposure);
            }
        }

        [Fact]
        public void VideoDeliversDecodedFramesUntilStopped()
        {
            var bitmaps = new List<Bitmap>();
            var cameras = new List<CameraId>();
            _cam.VideoEvent += (s, e) => { lock (bitmaps) { bitmaps.Add(e.Bmp); cameras.Add(e.CameraId); } };
            try
            {
                var info = _cam.StartVideo(CameraId.PanoramaCamera, 2);
                Assert.True(info.IsOk, info.ToString());
                Assert.True(_inst.VideoRunning);
                Assert.Equal(CameraId.PanoramaCamera, _inst.VideoCamera);
                Assert.Equal(2u, _inst.VideoZoom);

                // More than the stream's five frames: the stand-in starts over at the IDR frame.
                ClientTests.WaitFor(() => { lock (bitmaps) return bitmaps.Count >= 7; }, Wait);

                info = _cam.StopVideo(CameraId.PanoramaCamera);
                Assert.True(info.IsOk, info.ToString());
                Assert.False(_inst.VideoRunning);
                Assert.False(_cam.IsVideoRunning);
                lock (bitmaps)
                {
                    Assert.All(cameras, c => Assert.Equal(CameraId.PanoramaCamera, c));
                    foreach (var bmp in bitmaps) AssertRedBlue(bmp);
                }
            }
            finally
            {
                _cam.StopVideo(CameraId.PanoramaCamera);
                lock (bitmaps) foreach (var bmp in bitmaps) bmp.Dispose();
            }
        }

        [Fact]
        public void StopVideoWhilePausedReturns()
        {
            int frames = 0;
            _cam.VideoEvent += (s, e) => { Interlocked.Increment(ref frames); e.Bmp.Dispose(); };
            var stop = new Thread(() => _cam.StopVideo(CameraId.PanoramaCamera)) { IsBackground = true };
            try
            {
                Assert.True(_cam.StartVideo(CameraId.PanoramaCamera, 2).IsOk);
                ClientTests.WaitFor(() => Volatile.Read(ref frames) >= 3, Wait);
                _cam.PauseVideo();
                // The frames in flight arrive; then the worker waits to request the next one.
                Thread.Sleep(300);

                stop.Start();
                Assert.True(stop.Join(Wait), "StopVideo did not return");
                Assert.False(_cam.IsVideoRunning);
                Assert.False(_inst.VideoRunning);
            }
            finally
            {
                _cam.ResumeVideo();
                if (stop.IsAlive) stop.Join();
                _cam.StopVideo(CameraId.PanoramaCamera);
            }
        }

        [Fact]
        public void GetFullFrameReturnsWithoutVideo()
        {
            var call = new Thread(() => _cam.GetFullFrame(CameraId.PanoramaCamera)) { IsBackground = true };
            call.Start();
            Assert.True(call.Join(Wait), "GetFullFrame did not return");
        }

        [Fact]
        public void ExposureZoomAndFocusSettingsReachTheInstrument()
        {
            var id = CameraId.PanoramaCamera;
            Assert.True(_cam.Zoom(id, 3).IsOk);
            Assert.Equal(3u, _inst.VideoZoom);

            Assert.True(_cam.ChangeVideoBrightness(id, (short)-4).IsOk);
            Assert.Equal(-4, _inst.VideoBrightness);

            Assert.True(_cam.SetAutoExposureWindow(id, 0.25, 0.4, 0.6).IsOk);
            Assert.Equal(Tuple.Create(0.4, 0.6, 0.25), _inst.SpotExposure);

            // 4 m focuses a quarter of the way from infinity (motor 0) to 1 m (motor 4000).
            Assert.True(_cam.FocusAbs(4000.0).IsOk);
            Assert.Equal(4000.0, _inst.FocusDistance);
            Assert.Equal(1000, _inst.MotorPosition);

            Assert.True(_cam.StepperMoveToPos((ushort)3210).IsOk);
            Assert.Equal(3210, _inst.MotorPosition);
            int position;
            Assert.True(_cam.GetCurrentStepperPosition(out position).IsOk);
            Assert.Equal(3210, position);

            // A position past the motor's limits is refused through the completion event.
            Assert.Equal(RequestStatus.RS_HwUnableToPerform, _cam.StepperMoveToPos((ushort)4500).Status);
            Assert.Equal(3210, _inst.MotorPosition);
        }
    }
}
