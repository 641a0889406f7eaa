/*
 * Plain mutable holder for exposure time, sensitivity, white balance and a sharpening switch.
 */
using Brimeto.Sally.CameraS;

namespace Brimeto.Sally.Common.Vision
{
    //---------------------------------------------------------------------

    public class ExposureSettings
    {
        //---------------------------------------------------------------------

        public float                            TimeSecFraction { get; set; }
        /// <summary>
        /// None of these properties checks or limits the values it is given.
        /// </summary>
        public uint                             Sensitivity { get; set; }
        public WhiteBalance                     WBal { get; set; }
        public bool                             Sharpening { get; set; }

        //---------------------------------------------------------------------
    }
    //---------------------------------------------------------------------
}
