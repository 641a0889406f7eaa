/*
 * Holds a video quality setting as a plain double, set at construction and changeable later
 * through Quality.
 */
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterVideoQuality : ICaptureParameterVideoQuality
    {
        public CaptureParameterVideoQuality(double quality)
        {
            this.Quality = quality;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.VideoQuality; }
        }
        
        public double Quality { get; set; }
    }
}
