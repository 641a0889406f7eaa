using System;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Provides the brightness reference window parameter
    /// </summary>
    public class CaptureParameterBrightnessReferenceWindow : ICaptureParameterBrightnessReferenceWindow
    {
        private double _normalizedCenterColumn;
        private double _normalizedCenterRow;
        private double _normalizedWindowSize;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterBrightnessReferenceWindow"/> class.
        /// </summary>
        /// <param name="normCol">The normalized column from [0, +1].</param>
        /// <param name="normRow">The normalized row from [0, +1].</param>
        /// <param name="normSize">The normalized size from [0, 1].</param>
        public CaptureParameterBrightnessReferenceWindow(double normCol, double normRow, double normSize)
        {
            // The constructor goes through the setters, so an argument outside [0, 1] throws here
            // during construction.
            NormalizedCenterColumn = normCol;
            NormalizedCenterRow = normRow;
            NormalizedWindowSize = normSize;
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.BrightnessReferenceWindow; }
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public double NormalizedCenterColumn
        {
            get { return _normalizedCenterColumn; }
            set
            {
                // The bounds are inclusive. NaN passes, because every comparison with NaN is
                // false.
                if (value < 0 || value > 1)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
                }
                _normalizedCenterColumn = value;
            }
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public double NormalizedCenterRow
        {
            get { return _normalizedCenterRow; }
            set
            {
                if (value < 0 || value > 1)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
                }
                _normalizedCenterRow = value;
            }
        }

        /// <summary>
        /// See base class.
        /// </summary>
        public double NormalizedWindowSize
        {
            get { return _normalizedWindowSize; }
            set
            {
                // Size 0 and size 1 are both allowed; whether the centre plus the size stays
                // inside the image is not checked.
                if (value < 0 || value > 1)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
                }
                _normalizedWindowSize = value;
            }
        }
    }
}
