using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
    /// <summary>
    /// Values used when a request carries no matching capture parameter.
    /// </summary>
    internal static class Defaults
    {
        /// <summary>
        /// Camera JPEG compression quality of 50%
        /// </summary>
        public static double JpegQuality = 0.5;

        /// <summary>
        /// Camera internal frame rate of 90%
        /// </summary>
        public static double FrameQuality = 0.9;

        /// <summary>
        /// Used by the panorama feature when no resolution parameter is given.
        /// </summary>
        public static Resolution ImageResultion = Resolution.QXGA2048x1536;

        public static Resolution VideoResolution = Resolution.XGA16TH256x192;

        /// <summary>
        /// One of the types the camera offers and maps (automatic, daylight, tungsten).
        /// </summary>
        public static WhiteBalanceType WhiteBalancePreset = WhiteBalanceType.Automatic;

        public static int Sharpness = 10;

        public static int Brightness = 0;

        /// <summary>
        /// Camera video frame rate of 20fps
        /// </summary>
        public static FrameRate VideoFrameRate = FrameRate.FPS20;

        /// <summary>
        /// Frame as used in FLHTRB
        /// </summary>
        public static FrameType FrameType = FrameType.SensorPolygonFrame;

        public const PanoramaResolution PanoramaResolution = Features.Vision.PanoramaResolution.Res04Millirad;

        /// <summary>
        /// Overlap passed to the sensor when no overlap parameter is supplied.
        /// </summary>
        public const int PanoramaOverlap = 2;
    }
}
