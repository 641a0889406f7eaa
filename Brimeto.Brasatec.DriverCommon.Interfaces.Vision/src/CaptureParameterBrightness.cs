using System;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Provides the Brightness
    /// </summary>
    public class CaptureParameterBrightness : ICaptureParameterBrightness
    {
        private int _brightness;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterBrightness"/> class.
        /// </summary>
        /// <param name="minBrightness">The minimal brightness.</param>
        /// <param name="maxBrightness">The maximal brightness.</param>
        /// <param name="defaultBrightness">The brightness value which should be used by default.</param>
        public CaptureParameterBrightness(int minBrightness, int maxBrightness, int defaultBrightness)
        {
            MinBrightness = minBrightness;
            MaxBrightness = maxBrightness;
            // The default bypasses the Brightness setter, so it is not range-checked, and min
            // greater than max is not rejected either.
            _brightness = defaultBrightness;
        }

        /// <summary>
        /// See base class
        /// </summary>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.Brightness; }
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public int MinBrightness { get; private set; }

        /// <summary>
        /// See base class.
        /// </summary>
        public int MaxBrightness { get; private set; }

        /// <summary>
        /// See base class.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set
            {
                // The range is inclusive: with min 0 and max 100, both 0 and 100 are accepted,
                // while -1 and 101 throw.
                if (value < MinBrightness)
                {
                    throw new ArgumentOutOfRangeException("value", "Brightness must not be smaller then min brightness.");
                }
                if (value > MaxBrightness)
                {
                    throw new ArgumentOutOfRangeException("value", "Brightness must not be greater then max brightness.");
                }
                _brightness = value;
            }
        }
    }
}
