/*
 * Describes digital video zoom in the same way as optical zoom: the length of the magnification
 * table gives the step count, and ZoomStep starts at the first step.
 */
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterVideoDigitalZoom : ICaptureParameterVideoDigitalZoom
    {
        private readonly double[] _magnifications;

        public CaptureParameterVideoDigitalZoom(double[] magnifications)
        {
            _magnifications = magnifications;
            ZoomStep = 1;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.VideoDigitalZoom; }
        }

        public int NumberOfSteps
        {
            get { return _magnifications.Length; }
        }

        public int ZoomStep { get; set; }

        public double GetMagnification(int zoomStep)
        {
            // The 1-based step is turned into an array index, so with magnifications {1.0, 2.0},
            // step 2 returns 2.0; a step outside 1..NumberOfSteps throws IndexOutOfRangeException.
            return _magnifications[zoomStep - 1];
        }
    }
}
