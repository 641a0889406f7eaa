/*
 * Describes an optical zoom setting as an ordered table of magnifications, addressed by a 1-based
 * step, with the current step kept in ZoomStep.
 */
using System;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterOpticalZoom : ICaptureParameterOpticalZoom
    {
        private readonly double[] _magnifications;

        public CaptureParameterOpticalZoom(double[] magnifications)
        {
            _magnifications = magnifications;
            // The first step is 1, not 0, matching the indexing in GetMagnification.
            ZoomStep = 1;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.OpticalZoom; }
        }

        public int NumberOfSteps
        {
            get { return _magnifications.Length; }
        }

        public int ZoomStep { get; set; }

        public double GetMagnification(int zoomStep)
        {
            // For three magnifications, step 1 reads index 0 and step 3 reads index 2; step 0 or 4
            // throws IndexOutOfRangeException.
            return _magnifications[zoomStep - 1];
        }
    }
}
