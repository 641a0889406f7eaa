using System;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Provides the panoramic overlap parameter
    /// </summary>
    public class CaptureParameterPanoramaOverlap : ICaptureParameterPanoramaOverlap
    {
        private int _overlap;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterPanoramaOverlap"/> class.
        /// </summary>
        /// <param name="overlap">The default overlap for panoramic capturing in percentage (0 - 100).</param>
        public CaptureParameterPanoramaOverlap(int overlap)
        {
            // The constructor writes the field directly, so a default outside 0 to 100 is kept
            // without an exception. Only later assignments through Overlap are checked.
            _overlap = overlap;
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.PanoramaOverlap; }
        }

        /// <summary>
        /// See base class.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if the given value is out of range (0-100).</exception>
        public int Overlap
        {
            get { return _overlap; }
            set
            {
                // The range is inclusive: 0 and 100 are both valid percentages.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Overlap must not be smaller than 0");
                }
                if (value > 100)
                {
                    throw new ArgumentOutOfRangeException("value", "Overlap must not be greater than 100");
                }
                _overlap = value;
            }
        }
    }
}
