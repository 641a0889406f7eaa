// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace EvreMex
{
    /// <summary>
    /// The S series camera: one calibrated camera (2048 x 1536 pixels) looking along the line of
    /// sight. A photo is a JPEG of the size set by SetPhotoQuality, drawn from the pointing (sky
    /// above the horizon, ground below, cross hair in the centre) and reported by ImageCompleted.
    /// The video is the short H.264 stream CameraData/video.h264 (embedded), sent in a loop as RTP
    /// packets (payload type 96, units above 100 bytes as FU-A fragments), one packet per
    /// VideoUpdate behind a 24-byte frame header whose byte 4 is 2 (image). A panorama covers the
    /// frame with tiles of the camera's field of view less the overlap (percent), turning to each
    /// tile centre and taking a photo there.
    /// </summary>
    public partial class SimulatedTotalStation
    {
        private const int PixelCountX = 2048;
        private const int PixelCountY = 1536;
        private const double PixelSize = 2.2e-6;
        private const double FocalLength = 0.004;
        private const int RtpMaxPayload = 100;
        private const int PanoramaTileMs = 40;

        private VisionImageSize _photoSize = VisionImageSize.QXGA2048x1536;
        private int _photoQuality = 50;
        private VisionImageSize _videoSize = VisionImageSize.XGA16th256x192;
        private int _videoQuality = 10;
        private int _videoFrameRate = 20;
        private WhiteBalance _whiteBalance = WhiteBalance.OutdoorAuto;
        private int _videoContrast = 10;
        private int _videoBrightness;
        private int _videoGeneration;

        /// <summary>Field of view of the camera across and down, radians.</summary>
        internal static double FieldOfViewH
        {
            get { return 2 * Math.Atan(PixelCountX * PixelSize / 2 / FocalLength); }
        }

        internal static double FieldOfViewV
        {
            get { return 2 * Math.Atan(PixelCountY * PixelSize / 2 / FocalLength); }
        }

        public void GetNumberOfCameraCalibrations(out int numberOfCalibrations)
        {
            numberOfCalibrations = 1;
        }

        /// <summary>
        /// The one calibration: principal point in the sensor centre, the camera 45 mm off the
        /// trunnion axis, no distortion.
        /// </summary>
        public void GetCameraCalibration(int i, out double X0, out double Y0, out double CK, out double Kappa, out double Phi, out double Omega, out double S0, out double C0, out double Z0, out double I, out double K1, out double P1, out double P2, out double R0, out double PixelSizeX, out double PixelSizeY, out int PixelCountX, out int PixelCountY)
        {
            if (i != 0)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "No camera calibration " + i);
            }

            X0 = SimulatedTotalStation.PixelCountX * PixelSize / 2;
            Y0 = -SimulatedTotalStation.PixelCountY * PixelSize / 2;
            CK = FocalLength;
            Kappa = Phi = Omega = 0;
            S0 = 0.045;
            C0 = 0;
            Z0 = 0.3;
            I = K1 = P1 = P2 = R0 = 0;
            PixelSizeX = PixelSizeY = PixelSize;
            PixelCountX = SimulatedTotalStation.PixelCountX;
            PixelCountY = SimulatedTotalStation.PixelCountY;
        }

        #region Settings

        public void SetPhotoQuality(VisionImageSize PicSize, int realQuality)
        {
            CheckConnected();
            CheckImageSize(PicSize);
            CheckRange(realQuality, 1, 100, "quality");
            _photoSize = PicSize;
            _photoQuality = realQuality;
        }

        public void SetVideoQuality(VisionImageSize PicSize, int realQuality)
        {
            CheckConnected();
            CheckImageSize(PicSize);
            CheckRange(realQuality, 1, 100, "quality");
            _videoSize = PicSize;
            _videoQuality = realQuality;
        }

        public void SetVideoFrameRate(byte framesPerSecond)
        {
            CheckConnected();
            CheckRange(framesPerSecond, 1, 30, "frame rate");
            _videoFrameRate = framesPerSecond;
        }

        public void SetVideoWhiteBalance(WhiteBalance balance)
        {
            CheckConnected();
            _whiteBalance = balance;
        }

        public void SetVideoContrast(int contrast)
        {
            CheckConnected();
            CheckRange(contrast, 1, 100, "contrast");
            _videoContrast = contrast;
        }

        public void SetVideoBrightness(int brightness)
        {
            CheckConnected();
            CheckRange(brightness, -100, 100, "brightness");
            _videoBrightness = brightness;
        }

        private static void CheckImageSize(VisionImageSize size)
        {
            if (!Enum.IsDefined(typeof(VisionImageSize), size))
            {
                throw StandInError.Make(StandInError.InvalidParameter, "Unknown image size " + size);
            }
        }

        private static void CheckRange(int value, int min, int max, string name)
        {
            if (value < min || value > max)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "The " + name + " lies outside " + min + ".." + max);
            }
        }

        #endregion

        #region Photo

        /// <summary>
        /// Takes a photo at the current pointing; ImageCompleted follows from the event thread.
        /// </summary>
        public void StartPhoto()
        {
            CheckConnected();
            byte[] jpeg = TakePhoto();
            _pump.Post(50, () => FireImage(jpeg));
        }

        private byte[] TakePhoto()
        {
            double rawHz, rawV;
            lock (_lock)
            {
                CurrentPointing(out rawHz, out rawV);
            }

            return DrawPicture(ImageSize(_photoSize), rawV > Math.PI ? Angles.FullCircle - rawV : rawV, 100 - _photoQuality);
        }

        internal static Size ImageSize(VisionImageSize size)
        {
            switch (size)
            {
                case VisionImageSize.XGA16th256x192: return new Size(256, 192);
                case VisionImageSize.XGA4th512x384: return new Size(512, 384);
                case VisionImageSize.XGA1024x768: return new Size(1024, 768);
                default: return new Size(2048, 1536);
            }
        }

        /// <summary>
        /// Sky above the horizon, ground below it (the horizon row follows from the vertical
        /// angle and the field of view), a cross hair in the centre; JPEG at jpegQuality percent.
        /// </summary>
        private static byte[] DrawPicture(Size size, double v, int jpegQuality)
        {
            using (var bitmap = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    double offset = (Math.PI / 2 - v) / (FieldOfViewV / 2);
                    int horizon = (int)Math.Max(0, Math.Min(size.Height, size.Height / 2.0 * (1 + offset)));
                    g.FillRectangle(Brushes.SkyBlue, 0, 0, size.Width, horizon);
                    g.FillRectangle(Brushes.Sienna, 0, horizon, size.Width, size.Height - horizon);
                    g.DrawLine(Pens.Red, size.Width / 2, 0, size.Width / 2, size.Height);
                    g.DrawLine(Pens.Red, 0, size.Height / 2, size.Width, size.Height / 2);
                }

                ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                using (var parameters = new EncoderParameters(1))
                using (var stream = new MemoryStream())
                {
                    parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(1, Math.Min(100, jpegQuality)));
                    bitmap.Save(stream, codec, parameters);
                    return stream.ToArray();
                }
            }
        }

        private void FireImage(byte[] jpeg)
        {
            if (!_connected)
            {
                return;
            }

            IntPtr buffer = Marshal.AllocHGlobal(jpeg.Length);
            try
            {
                Marshal.Copy(jpeg, 0, buffer, jpeg.Length);
                _events.Fire(sink =>
                {
                    var data = new ImageUpdate { Buffer = buffer, BufLen = jpeg.Length };
                    sink.ImageCompleted(ref data);
                });
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        #endregion

        #region Video

        public void StartVideo()
        {
            CheckConnected();
            int generation;
            lock (_lock)
            {
                generation = ++_videoGeneration;
            }

            new Thread(() => SendVideo(generation)) { IsBackground = true, Name = "Simulated total station video" }.Start();
        }

        public void StopVideo()
        {
            CheckConnected();
            lock (_lock)
            {
                _videoGeneration++;
            }
        }

        /// <summary>
        /// Sends the stream's access units in a loop at the frame rate, each packet a VideoUpdate
        /// 2 ms after the one before, until the video is stopped or the link closes.
        /// </summary>
        private void SendVideo(int generation)
        {
            List<List<byte[]>> accessUnits = VideoAccessUnits();
            List<List<byte[]>> framePackets = new List<List<byte[]>>();
            foreach (List<byte[]> units in accessUnits)
            {
                List<byte[]> packets = new List<byte[]>();
                foreach (byte[] unit in units)
                {
                    packets.AddRange(Packetize(unit));
                }

                framePackets.Add(packets);
            }

            ushort sequence = 0;
            uint timestamp = 0;
            for (int frame = 0; ; frame++)
            {
                DateTime due = DateTime.UtcNow.AddMilliseconds(1000.0 / _videoFrameRate);
                List<byte[]> packets = framePackets[frame % framePackets.Count];
                for (int i = 0; i < packets.Count; i++)
                {
                    if (generation != _videoGeneration || !_connected)
                    {
                        return;
                    }

                    FireVideoPacket(RtpPacket(packets[i], ++sequence, timestamp, i == packets.Count - 1));
                    Thread.Sleep(2);
                }

                timestamp += (uint)(90000 / _videoFrameRate);
                TimeSpan wait = due - DateTime.UtcNow;
                if (wait > TimeSpan.Zero)
                {
                    Thread.Sleep(wait);
                }
            }
        }

        /// <summary>
        /// The NAL units of CameraData/video.h264 (without start codes), grouped into access units
        /// that each end with a picture slice.
        /// </summary>
        internal static List<List<byte[]>> VideoAccessUnits()
        {
            byte[] stream;
            using (Stream resource = typeof(SimulatedTotalStation).Assembly.GetManifestResourceStream("EvreMex.video.h264"))
            using (var memory = new MemoryStream())
            {
                resource.CopyTo(memory);
                stream = memory.ToArray();
            }

            var starts = new List<int>();
            for (int i = 0; i + 2 < stream.Length; i++)
            {
                if (stream[i] == 0 && stream[i + 1] == 0 && stream[i + 2] == 1)
                {
                    starts.Add(i + 3);
                }
            }

            var accessUnits = new List<List<byte[]>>();
            var current = new List<byte[]>();
            for (int n = 0; n < starts.Count; n++)
            {
                int end = n + 1 < starts.Count ? starts[n + 1] - 3 : stream.Length;
                // A four-byte start code leaves a zero before the next three-byte one.
                while (end > starts[n] && n + 1 < starts.Count && stream[end - 1] == 0)
                {
                    end--;
                }

                byte[] unit = new byte[end - starts[n]];
                Array.Copy(stream, starts[n], unit, 0, unit.Length);
                current.Add(unit);
                int type = unit[0] & 0x1F;
                if (type == 1 || type == 5)
                {
                    accessUnits.Add(current);
                    current = new List<byte[]>();
                }
            }

            return accessUnits;
        }

        /// <summary>
        /// A unit that fits travels as one packet; a larger one as FU-A fragments (indicator with
        /// the unit's NRI and type 28, header with start/end bits and the unit's type).
        /// </summary>
        private static IEnumerable<byte[]> Packetize(byte[] unit)
        {
            if (unit.Length <= RtpMaxPayload)
            {
                yield return unit;
                yield break;
            }

            for (int offset = 1; offset < unit.Length; offset += RtpMaxPayload - 2)
            {
                int length = Math.Min(RtpMaxPayload - 2, unit.Length - offset);
                byte[] fragment = new byte[length + 2];
                fragment[0] = (byte)((unit[0] & 0xE0) | 28);
                fragment[1] = (byte)((unit[0] & 0x1F) | (offset == 1 ? 0x80 : 0) | (offset + length == unit.Length ? 0x40 : 0));
                Array.Copy(unit, offset, fragment, 2, length);
                yield return fragment;
            }
        }

        private static byte[] RtpPacket(byte[] payload, ushort sequence, uint timestamp, bool marker)
        {
            byte[] packet = new byte[12 + payload.Length];
            packet[0] = 0x80;
            packet[1] = (byte)((marker ? 0x80 : 0) | 96);
            packet[2] = (byte)(sequence >> 8);
            packet[3] = (byte)sequence;
            packet[4] = (byte)(timestamp >> 24);
            packet[5] = (byte)(timestamp >> 16);
            packet[6] = (byte)(timestamp >> 8);
            packet[7] = (byte)timestamp;
            packet[8] = 0x53;
            packet[9] = 0x45;
            packet[10] = 0x52;
            packet[11] = 0x49;
            Array.Copy(payload, 0, packet, 12, payload.Length);
            return packet;
        }

        private void FireVideoPacket(byte[] packet)
        {
            const int headerLength = 24;
            byte[] frame = new byte[headerLength + packet.Length];
            frame[4] = 2;
            Array.Copy(packet, 0, frame, headerLength, packet.Length);
            IntPtr buffer = Marshal.AllocHGlobal(frame.Length);
            try
            {
                Marshal.Copy(frame, 0, buffer, frame.Length);
                _events.Fire(sink =>
                {
                    var data = new VideoFrameUpdate { Buffer = buffer, BufLen = frame.Length };
                    sink.VideoUpdate(ref data);
                });
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        #endregion

        #region Panorama

        public void GetPanoramaEstimate(int overlap, VisionImageSize PicSize, int count, long haPointer, long vaPointer, out uint unusedSeconds, out uint nrPics)
        {
            CheckConnected();
            CheckImageSize(PicSize);
            List<double[]> tiles = PanoramaTiles(overlap, ReadVertices(count, haPointer), ReadVertices(count, vaPointer));
            nrPics = (uint)tiles.Count;
            unusedSeconds = (uint)Math.Ceiling(tiles.Count * PanoramaTileMs / 1000.0);
        }

        /// <summary>
        /// Turns to each tile centre (reporting the new angles) and takes a photo there; the
        /// progress callback may cancel between tiles.
        /// </summary>
        public void StartPanorama(int overlap, int count, long haPointer, long vaPointer, _IProgressReport Callback)
        {
            CheckConnected();
            List<double[]> tiles = PanoramaTiles(overlap, ReadVertices(count, haPointer), ReadVertices(count, vaPointer));
            for (int i = 0; i < tiles.Count; i++)
            {
                if (Callback != null && !Callback.OnProgressReport(100 * i / tiles.Count))
                {
                    throw StandInError.Make(StandInError.Cancelled, "Panorama cancelled");
                }

                lock (_lock)
                {
                    StopJoystickMotion();
                    _rawHz = Angles.Normalize(tiles[i][0] - _orientation - _haOffset);
                    _rawV = tiles[i][1];
                    _locked = false;
                }

                Thread.Sleep(PanoramaTileMs);
                Fire(State(TSDataAvailable.TSHz | TSDataAvailable.TSV));
                FireImage(TakePhoto());
            }
        }

        /// <summary>
        /// Tile centres (horizontal, vertical angle) covering the rectangle from the first to the
        /// second vertex, clockwise, with tiles of the field of view less overlap percent.
        /// </summary>
        internal static List<double[]> PanoramaTiles(int overlap, double[] ha, double[] va)
        {
            if (ha.Length != 2 || overlap < 0 || overlap >= 100)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "A panorama needs two corners and an overlap below 100 %");
            }

            double spanH = Angles.Normalize(ha[1] - ha[0]);
            double top = Math.Min(va[0], va[1]);
            double spanV = Math.Abs(va[1] - va[0]);
            int columns = Math.Max(1, (int)Math.Ceiling(spanH / (FieldOfViewH * (1 - overlap / 100.0)) - 1e-9));
            int rows = Math.Max(1, (int)Math.Ceiling(spanV / (FieldOfViewV * (1 - overlap / 100.0)) - 1e-9));
            var tiles = new List<double[]>();
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    tiles.Add(new[] { Angles.Normalize(ha[0] + spanH * (column + 0.5) / columns), top + spanV * (row + 0.5) / rows });
                }
            }

            return tiles;
        }

        private static double[] ReadVertices(int count, long pointer)
        {
            if (count < 1 || pointer == 0)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "No vertices");
            }

            double[] vertices = new double[count];
            Marshal.Copy(new IntPtr(pointer), vertices, 0, count);
            return vertices;
        }

        #endregion
    }
}
