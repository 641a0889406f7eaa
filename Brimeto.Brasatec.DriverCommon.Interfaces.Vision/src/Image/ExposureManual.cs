using System;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// Default implementation of IExposureManual interface.
    /// </summary>
    public class ExposureManual : IExposureManual
    {
        private double _milliSeconds;

        /// <summary>
        /// Initializes a new instance of the ExposureManual class.
        /// </summary>
        /// <param name="defaultMilliSeconds">The default milli seconds.</param>
        /// <param name="minExposureMilliseconds">The min exposure milliseconds.</param>
        /// <param name="maxExposureMilliseconds">The max exposure milliseconds.</param>
        public ExposureManual(double defaultMilliSeconds,
                              double minExposureMilliseconds,
                              double maxExposureMilliseconds)
        {
            MaxExposureMilliseconds = maxExposureMilliseconds;
            MinExposureMilliseconds = minExposureMilliseconds;
            // The default is stored directly, so it is not checked against the min and max limits.
            _milliSeconds = defaultMilliSeconds;
        }

        #region IExposureManual Members

        /// <summary>
        /// Gets the type of the exposure.
        /// </summary>
        public ExposureType ExposureType
        {
            get { return ExposureType.Manual; }
        }

        /// <summary>
        /// Gets the min exposure milliseconds.
        /// </summary>
        public double MinExposureMilliseconds { get; private set; }

        /// <summary>
        /// Gets the max exposure milliseconds.
        /// </summary>
        public double MaxExposureMilliseconds { get; private set; }

        /// <summary>
        /// Gets or sets the milliseconds.
        /// </summary>
        public double Milliseconds
        {
            get { return _milliSeconds; }
            set
            {
                // The limits are inclusive: with min 1 and max 100, both 1 and 100 are accepted
                // and 0.5 throws.
                if (value < MinExposureMilliseconds)
                    throw new ArgumentOutOfRangeException("value",
                                                          "Milliseconds must not be smaller then min exposure milliseconds.");
                if (value > MaxExposureMilliseconds)
                    throw new ArgumentOutOfRangeException("value",
                                                          "Milliseconds must not be bigger then max exposure milli seconds.");

                _milliSeconds = value;
            }
        }

        #endregion
    }
}
