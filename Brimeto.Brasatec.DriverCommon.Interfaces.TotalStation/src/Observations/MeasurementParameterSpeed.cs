/*
 * Holds the speed measurement parameter as a MeasurementMode. The setter accepts a mode only if it
 * appears in the fixed list of supported modes, which is Standard and Fast.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    public class MeasurementParameterSpeed : IMeasurementParameterMode
    {
        /// <summary>
        /// Until Mode is assigned, this field holds the enum's default value, which the setter's
        /// check never sees.
        /// </summary>
        private MeasurementMode _measurementSpeed;

        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.Speed; }
        }

        /// <summary>
        /// The iterator builds a new sequence on each call, and the Mode setter scans that sequence
        /// on every assignment.
        /// </summary>
        public IEnumerable<MeasurementMode> ListSupportedMeasurementModes()
        {
            yield return MeasurementMode.Standard;
            yield return MeasurementMode.Fast;
        }

        public virtual MeasurementMode Mode
        {
            get
            {
                return _measurementSpeed;
            }
            set
            {
                // Any mode other than Standard or Fast throws ArgumentException and keeps the
                // previous mode.
                if (!ListSupportedMeasurementModes().Contains(value))
                    throw new ArgumentException("Speed is not supported.", "value");
                
                _measurementSpeed = value;
            }
        }
    }
}
