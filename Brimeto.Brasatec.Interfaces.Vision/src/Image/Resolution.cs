/*
 * Fixed catalogue of named image resolutions. The constructor is private, so the seventeen static
 * fields are the only instances, and each pairs a label with a width and a height.
 */
namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// Common image resolutions
    /// </summary>
    public class Resolution
    {
        public static readonly Resolution EightMP3296x2472 = new Resolution("8 MP", 3296, 2472);
        public static readonly Resolution FiveMP2592x1944 = new Resolution("5 MP", 2592, 1944);
        public static readonly Resolution QXGA2048x1536 = new Resolution("QXGA", 2048, 1536);
        public static readonly Resolution FULLHD1920x1080 = new Resolution("FULLHD", 1920, 1080);
        public static readonly Resolution HD1280x720 = new Resolution("HD", 1280, 720);
        /// <summary>
        /// HD1280x720 and HD960x720 share the label "HD", so only the dimensions printed by
        /// ToString tell them apart.
        /// </summary>
        public static readonly Resolution HD960x720 = new Resolution("HD", 960, 720);
        public static readonly Resolution HD960x540 = new Resolution("qHD", 960, 540);
        /// <summary>
        /// Has the same size as HD960x540 and differs only in its label; with no Equals override,
        /// the two never compare equal.
        /// </summary>
        public static readonly Resolution HDAOI960x540 = new Resolution("qHD AOI", 960, 540);
        public static readonly Resolution XGA1024x768 = new Resolution("XGA", 1024, 768);
        public static readonly Resolution XGA4TH512x384 = new Resolution("XGA 1/4", 512, 384);
        public static readonly Resolution XGA16TH256x192 = new Resolution("XGA 1/16", 256, 192);
        public static readonly Resolution WVGA752x480 = new Resolution("WVGA", 752, 480);
        public static readonly Resolution WVGA4TH376x240 = new Resolution("WVGA 1/4", 376, 240);
        public static readonly Resolution WVGA16TH184x120 = new Resolution("WVGA 1/16", 184, 120);
        public static readonly Resolution VGA640x480 = new Resolution("VGA", 640, 480);
        public static readonly Resolution QVGA320x240 = new Resolution("QVGA", 320, 240);
        public static readonly Resolution QQVGA160x120 = new Resolution("QQVGA", 160, 120);


        private readonly string _name;

        /// <summary>
        /// with of image
        /// </summary>
        public int Width { get; private set; }
        /// <summary>
        /// height of image
        /// </summary>
        public int Height { get; private set; }

        /// <summary>
        /// Width and Height have private setters and the name is readonly, all assigned only here,
        /// so each instance is fixed after construction.
        /// </summary>
        private Resolution(string name, int w, int h)
        {
            _name = name;
            Width = w;
            Height = h;
        }

        /// <summary>
        /// Joins label and size; for example, HD960x540 gives "qHD 960 x 540" and XGA4TH512x384
        /// gives "XGA 1/4 512 x 384".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} x {2}", _name, Width, Height);
        }
    }
}
