using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// One calibration an instrument offers: its type, its steps, the parameters it takes and the
    /// requirements the setup has to meet.
    /// </summary>
    public abstract class CalibrationContainer
    {
        public abstract CalibrationType Type { get; }

        public abstract IEnumerable<ICalibrationStep> Steps { get; }

        public abstract IEnumerable<CalibrationParameterType> ListSupportedParameterTypes();

        public abstract IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes();

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type);

        public abstract ICalibrationParameter CreateParameter(CalibrationParameterType type);

        public abstract void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters);

        public abstract void EndRunCalibration(IAsyncResult asyncResult);
    }
}
