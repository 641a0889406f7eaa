/*
 * Holds a distance precision measurement parameter: a standard deviation that must stay within
 * fixed minimum and maximum limits. The limits are set once by the constructor. After that, every
 * assignment through StandardDeviation is range-checked before it is stored.
 */
using System;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    public class MeasurementParameterDistancePrecision : IMeasurementParameterDistancePrecision
    {
        private double _standardDeviation;

        /// <summary>
        /// The starting deviation is written straight to the field, so only later assignments
        /// through the property are checked against the limits.
        /// </summary>
        public MeasurementParameterDistancePrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            StandardDeviationMinLimit = standardDeviationMinLimit;
            StandardDeviationMaxLimit = standardDeviationMaxLimit;
            _standardDeviation = standardDeviation;
        }

        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.DistancePrecision; }
        }

        /// <summary>
        /// The property is virtual, so derived parameters may replace this getter and setter
        /// together with its range check.
        /// </summary>
        public virtual double StandardDeviation
        {
            get
            {
                return _standardDeviation;
            }
            set
            {
                // The bounds are inclusive and the maximum is checked first. For example, with
                // limits 0.001 and 0.01, 0.01 is stored, 0.011 throws the bigger-than message and
                // 0.0005 throws the smaller-than message. A rejected value leaves the old
                // deviation in place.
                if (value > StandardDeviationMaxLimit)
                    throw new ArgumentOutOfRangeException("MeasurementParameterDistancePrecision", string.Format("Standard deviation ({0} m) must not be bigger than standard deviation maximum ({1} m).", value, StandardDeviationMaxLimit));
                if (value < StandardDeviationMinLimit)
                    throw new ArgumentOutOfRangeException("MeasurementParameterDistancePrecision", string.Format("Standard deviation ({0} m) must not be smaller than standard deviation minimum ({1} m).", value, StandardDeviationMinLimit));
                _standardDeviation = value;
            }
        }

        public double StandardDeviationMinLimit
        {
            get; 
            private set;
        }

        public double StandardDeviationMaxLimit
        {
            get; 
            private set;
        }
    }
}
