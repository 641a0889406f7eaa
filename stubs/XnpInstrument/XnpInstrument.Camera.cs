// Stand-in for an XNP instrument: its camera device (Sally Ccb_Camera: CameraS, ServoFocus, CameraSTest),
// written from the calls of 011's Camera (see XnpInstrument.cs). Captures leave a small generated
// bitmap in the Images file area; video answers each IssueVideoFrame3 client event with the next
// frame of a short H.264 stream encoded once with ffmpeg (CameraData/video.h264, an embedded resource:
// 320x240 at 10 fps, left half red, right half blue; an IDR frame and four P frames).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Brimeto.Core.FileTransfer;
using Brimeto.Core.Supervisor;
using Brimeto.Sally.CameraS;
using Brimeto.Sally.CameraSTest;
using Brimeto.Sally.InstrumentManager;
using Brimeto.Sally.ServoFocus;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Stubs.XnpInstrument
{
    public partial class XnpInstrument
    {
        /// <summary>The camera device (Sally DeviceType Ccb_Camera, 23) sits at address 23.</summary>
        public const ushort CameraAddress = 23;
        public const byte CameraType = (byte)Brimeto.Sally.Sally.DeviceType.Ccb_Camera;
        public const uint CameraSerial = 3000003;

        private static readonly Tuple<byte[], byte[][]> VideoParts = SplitVideo(LoadVideoStream());
        private bool _cameraListening;
        private int _nextVideoFrame;
        private uint _videoFrameNumber;
        private int _imageCount;

        /// <summary>The SPS and PPS of CameraData/video.h264 (Annex-B), sent in StartVideo2_Response.</summary>
        public static byte[] VideoHeader { get; } = VideoParts.Item1;
        /// <summary>The frames of CameraData/video.h264 (Annex-B access units; the first is the IDR frame).</summary>
        public static byte[][] VideoFrames { get; } = VideoParts.Item2;

        /// <summary>Size of the captured bitmap; pixel (x, y) is R = 8x, G = 8y, B = 128.</summary>
        public int ImageWidth { get; set; } = 32;
        public int ImageHeight { get; set; } = 24;
        /// <summary>File name of the last capture, in FileArea.Images.</summary>
        public string LastImageName { get; private set; }
        public CameraId LastCaptureCamera { get; private set; }
        /// <summary>The exposure, gain and white balance of the last capture: the client's for a manual one, else AutoExposure.</summary>
        public ExposureSettings LastCaptureExposure { get; private set; }
        /// <summary>What an automatic exposure settles on.</summary>
        public ExposureSettings AutoExposure { get; set; } = new ExposureSettings((TD32)0.01f, (TU32)100, new WhiteBalance((TD32)1f, (TD32)1f, (TD32)1f));

        public bool VideoRunning { get; private set; }
        public CameraId VideoCamera { get; private set; }
        public uint VideoZoom { get; private set; } = 1;
        public short VideoBrightness { get; private set; }
        public ushort VideoSharpness { get; private set; }
        public WhiteBalanceType VideoWhiteBalance { get; private set; }
        /// <summary>Spot exposure window: centre column and row (normalized) and share of the image.</summary>
        public Tuple<double, double, double> SpotExposure { get; private set; }
        /// <summary>VGA centre: column, row and zoom.</summary>
        public Tuple<ushort, ushort, uint> VgaCenter { get; private set; }
        public IlluminationState TargetIllumination { get; private set; } = IlluminationState.Off;
        public HashSet<CameraId> AcentricZoomCameras { get; } = new HashSet<CameraId>();
        /// <summary>Each IssueVideoFrame3 request as (frame id, compression type).</summary>
        public List<Tuple<uint, FrameCompressionType>> VideoFrameRequests { get; } = new List<Tuple<uint, FrameCompressionType>>();
        /// <summary>Frames larger than this go out in several VideoFrame3 fragments.</summary>
        public int VideoFragmentSize { get; set; } = 200;
        /// <summary>Time the camera takes to deliver a requested frame, in milliseconds.</summary>
        public int VideoFrameDelay { get; set; } = 20;

        public FocusMode FocusMode { get; private set; } = FocusMode.Auto;
        /// <summary>Last distance FocusAbs focused on, in mm.</summary>
        public double FocusDistance { get; private set; }
        public ushort MotorPosition { get; set; } = 2000;
        public ushort MotorMinPosition { get; set; } = 0;
        public ushort MotorMaxPosition { get; set; } = 4000;

        /// <summary>Answers the camera device's requests (and the register to it); null for any other request.</summary>
        private DeviceFuncBase HandleCamera(Connection connection, DeviceFuncBase request, List<DeviceFuncBase> after)
        {
            switch (request)
            {
                case RegisterClientToDevice_Request r when (byte)r.TargetDeviceActorType == CameraType
                        && ((uint)r.TargetDeviceSerial == 0 || (uint)r.TargetDeviceSerial == CameraSerial):
                    Registered(connection);
                    Broadcast(new Network_Event(NetworkEventReason.ClientRegisteredToDevice, (TU16)connection.Address, (TStringA)connection.Client.Name));
                    return new RegisterClientToDevice_Response((TU16)CameraAddress, (TU32)CameraSerial, (TStringA)"Camera");

                // ---- still images
                case CaptureImageAuto_Request r:
                    return new CaptureImageAuto_Response(FileArea.Images, (TStringA)Capture(r.CameraId, AutoExposure), new ImgProperties());
                case CaptureImageManual_Request r:
                    return new CaptureImageManual_Response(FileArea.Images,
                        (TStringA)Capture(r.CameraId, new ExposureSettings(r.ExposureTime, r.Gain, r.WhiteBalance)), new ImgProperties());
                case CaptureImageAuto2_Request r:
                    return new CaptureImageAuto2_Response(FileArea.Images, (TStringA)Capture(r.CameraId, AutoExposure), new ImgProperties2(), AutoExposure);
                case CaptureImageManual2_Request r:
                    return new CaptureImageManual2_Response(FileArea.Images,
                        (TStringA)Capture(r.CameraId, new ExposureSettings(r.Exposure, r.Gain, r.WhiteBalance)), new ImgProperties2());

                // ---- video
                case StartVideo2_Request r:
                    if (!_cameraListening)
                    {
                        ClientEventReceived += OnCameraClientEvent;
                        _cameraListening = true;
                    }
                    VideoRunning = true;
                    VideoCamera = r.CameraId;
                    VideoZoom = r.ZoomStep;
                    _nextVideoFrame = 0;
                    return new StartVideo2_Response(new TBlob(VideoHeader), new ImgProperties2());
                case StopVideo_Request _:
                    VideoRunning = false;
                    return new StopVideo_Response();
                case ZoomVideo_Request r:
                    VideoZoom = r.Zoom;
                    return new ZoomVideo_Response();
                case ChangeVideoBrightness_Request r:
                    VideoBrightness = r.Brightness;
                    return new ChangeVideoBrightness_Response();
                case ChangeVideoSharpness_Request r:
                    VideoSharpness = r.Sharpness;
                    return new ChangeVideoSharpness_Response();
                case ChangeVideoWhiteBalance_Request r:
                    VideoWhiteBalance = r.WhiteBalanceType;
                    return new ChangeVideoWhiteBalance_Response();
                case SetSpotExposure_Request r:
                    SpotExposure = Tuple.Create((double)r.NormalizedColumn, (double)r.NormalizedRow, (double)r.Percentage);
                    return new SetSpotExposure_Response();
                case SetVgaCenter_Request r:
                    VgaCenter = Tuple.Create((ushort)r.Column, (ushort)r.Row, (uint)r.Zoom);
                    return new SetVgaCenter_Response();
                case SetTargetIllumination_Request r:
                    TargetIllumination = r.State;
                    return new SetTargetIllumination_Response();
                case EnableAcentricZoom_Request r:
                    AcentricZoomCameras.Add(r.CameraId);
                    return new EnableAcentricZoom_Response();
                case DisableAcentricZoom_Request r:
                    AcentricZoomCameras.Remove(r.CameraId);
                    return new DisableAcentricZoom_Response();

                // ---- focus: 1 m and nearer is the highest motor position, infinity the lowest
                case FocusAbs_Request r:
                {
                    bool ok = (double)r.Distance > 0;
                    if (ok)
                    {
                        FocusDistance = r.Distance;
                        MotorPosition = (ushort)(MotorMinPosition + (MotorMaxPosition - MotorMinPosition) * Math.Min(1.0, 1000.0 / FocusDistance));
                    }
                    after.Add(new FocusAbsComplete_Event((TBool)ok, (TD64)MotorPosition));
                    return new FocusAbs_Response();
                }
                case StepperMoveToPos_Request r:
                {
                    bool ok = (ushort)r.Position >= MotorMinPosition && (ushort)r.Position <= MotorMaxPosition;
                    if (ok) MotorPosition = r.Position;
                    after.Add(new StepperMoveComplete2_Event((TBool)ok, (TU32)(uint)MotorPosition));
                    return new StepperMoveToPos_Response();
                }
                case SetFocusMode_Request r:
                    FocusMode = r.Mode;
                    return new SetFocusMode_Response();
                case GetMotorPosition_Request _:
                    return new GetMotorPosition_Response((TU16)MotorPosition);
                case GetMotorPositionLimits_Request _:
                    return new GetMotorPositionLimits_Response((TU16)MotorMinPosition, (TU16)MotorMaxPosition);
            }
            return null;
        }

        /// <summary>Leaves a generated bitmap in FileArea.Images and returns its name.</summary>
        private string Capture(CameraId camera, ExposureSettings exposure)
        {
            LastCaptureCamera = camera;
            LastCaptureExposure = exposure;
            LastImageName = string.Format("IMG_{0:D4}.bmp", ++_imageCount);
            Files[FileKey(FileArea.Images, LastImageName)] = GenerateImage(ImageWidth, ImageHeight);
            return LastImageName;
        }

        /// <summary>A 24-bit bottom-up BMP file; pixel (x, y) is R = 8x, G = 8y, B = 128 (mod 256).</summary>
        public static byte[] GenerateImage(int width, int height)
        {
            int stride = (width * 3 + 3) & ~3;
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write((byte)'B');
                writer.Write((byte)'M');
                writer.Write(54 + stride * height);
                writer.Write(0);
                writer.Write(54);
                writer.Write(40);
                writer.Write(width);
                writer.Write(height);
                writer.Write((short)1);
                writer.Write((short)24);
                writer.Write(0);
                writer.Write(stride * height);
                writer.Write(2835);
                writer.Write(2835);
                writer.Write(0);
                writer.Write(0);
                for (int y = height - 1; y >= 0; y--)
                {
                    for (int x = 0; x < width; x++)
                    {
                        writer.Write((byte)128);
                        writer.Write((byte)(8 * y));
                        writer.Write((byte)(8 * x));
                    }
                    for (int i = width * 3; i < stride; i++) writer.Write((byte)0);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }

        /// <summary>Answers an IssueVideoFrame3 request with the next frame (the IDR frame when an intra frame is asked for).</summary>
        private void OnCameraClientEvent(object sender, ClientEventArgs e)
        {
            var issue = e.Event as IssueVideoFrame3_Event;
            if (issue == null) return;
            var events = new List<VideoFrame3_Event>();
            lock (_stateLock)
            {
                VideoFrameRequests.Add(Tuple.Create((uint)issue.FrameId, issue.CompressionType));
                if (!VideoRunning) return;
                int index = issue.CompressionType == FrameCompressionType.Intraframe || _nextVideoFrame >= VideoFrames.Length ? 0 : _nextVideoFrame;
                _nextVideoFrame = index + 1;
                var frame = VideoFrames[index];
                int fragments = Math.Max(1, (frame.Length + VideoFragmentSize - 1) / VideoFragmentSize);
                for (int i = 0; i < fragments; i++)
                {
                    var data = frame.Skip(i * VideoFragmentSize).Take(VideoFragmentSize).ToArray();
                    events.Add(new VideoFrame3_Event((TU32)_videoFrameNumber, (TU8)(i + 1), (TU8)fragments, new TBlob(data), issue.CameraId,
                        new ImgProperties2(), MovementStatus.NotMoving, LastCaptureExposure ?? AutoExposure));
                }
                _videoFrameNumber++;
            }
            Thread.Sleep(VideoFrameDelay);
            foreach (var frameEvent in events) SendEvent(e.To, frameEvent, 0, e.From);
        }

        private static byte[] LoadVideoStream()
        {
            using (var resource = typeof(XnpInstrument).Assembly.GetManifestResourceStream("Brimeto.Stubs.XnpInstrument.CameraData.video.h264"))
            using (var copy = new MemoryStream())
            {
                resource.CopyTo(copy);
                return copy.ToArray();
            }
        }

        /// <summary>Splits an Annex-B stream at its start codes: SPS and PPS make the header, each slice a frame.</summary>
        private static Tuple<byte[], byte[][]> SplitVideo(byte[] stream)
        {
            var starts = new List<int>();
            for (int i = 0; i + 3 < stream.Length; i++)
            {
                if (stream[i] == 0 && stream[i + 1] == 0 && stream[i + 2] == 1)
                {
                    starts.Add(i > 0 && stream[i - 1] == 0 ? i - 1 : i);
                    i += 2;
                }
            }
            var header = new List<byte>();
            var frames = new List<byte[]>();
            for (int n = 0; n < starts.Count; n++)
            {
                int end = n + 1 < starts.Count ? starts[n + 1] : stream.Length;
                var unit = stream.Skip(starts[n]).Take(end - starts[n]).ToArray();
                int type = stream[Array.IndexOf(stream, (byte)1, starts[n]) + 1] & 0x1F;
                if (type == 7 || type == 8) header.AddRange(unit);
                else frames.Add(unit);
            }
            return Tuple.Create(header.ToArray(), frames.ToArray());
        }
    }
}
