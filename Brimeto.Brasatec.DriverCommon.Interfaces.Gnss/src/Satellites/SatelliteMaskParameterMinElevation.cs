using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using System;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Implementation of <see cref="ISatelliteMaskParameterMinElevation"/>.
    /// </summary>
    public class SatelliteMaskParameterMinElevation : ISatelliteMaskParameterMinElevation
    {
        private double _minElevation;

        /// <summary>
        /// Create a new <see cref="SatelliteMaskParameterMinElevation"/> instance and ensure that the given
        /// minimum elevation range will be enforced.
        /// </summary>
        /// <param name="minElevationMinimum">Minimum elevation which can be set with this mask parameter.</param>
        /// <param name="minElevationMaximum">Maximum elevation which can be set with this mask parameter.</param>
        public SatelliteMaskParameterMinElevation(double minElevationMinimum, double minElevationMaximum)
        {
            // The bounds are stored once and cannot change afterwards, because their setters are
            // private.
            MinElevationMinimum = minElevationMinimum;
            MinElevationMaximum = minElevationMaximum;
            // The value starts at the lower bound, bypassing the range check in the setter. No
            // check is made that the minimum does not exceed the maximum.
            _minElevation = minElevationMinimum;
        }

        #region ISatelliteMaskParameter Members

        /// <summary>
        /// Gets the type of this satellite mask parameter.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            get { return SatelliteMaskParameterType.MinElevation; }
        }

        #endregion

        #region ISatelliteMaskParameterMinElevation Members

        /// <summary>
        /// Gets the minimum permitted elevation angle in decimal degrees.
        /// </summary>
        /// <value>A positive double value.</value>
        /// <remarks>The property only allows you to set according to the valid range which is determined by
        /// the elevation minimum and maximum.</remarks>
        public virtual double MinElevation
        {
            get { return _minElevation; }
            set
            {
                // Bounds are inclusive. For example, with bounds 0 and 90, the values 0 and 90 are
                // accepted and -1 or 91 throw. A NaN value passes both checks.
                if (value < MinElevationMinimum)
                    throw new ArgumentOutOfRangeException("value", string.Format("value must be bigger or equal to {0}", MinElevationMinimum));
                if (value > MinElevationMaximum)
                    throw new ArgumentOutOfRangeException("value", string.Format("value must be smaller or equal to {0}", MinElevationMaximum));

                // The field is written only after both checks pass, so a rejected value leaves the
                // previous setting in place.
                _minElevation = value;
            }
        }

        /// <summary>
        /// Gets the minimum value of the minimum permitted elevation (in decimal degrees).
        /// </summary>
        /// <value>A positive double value.</value>
        public double MinElevationMinimum { get; private set; }

        /// <summary>
        /// Gets the maximum value of the minimum permitted elevation (in decimal degrees).
        /// </summary>
        /// <value>A positive double value.</value>
        public double MinElevationMaximum { get; private set; }

        #endregion
    }
}
