using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>A type safe version of CalibrationResultType</summary>
    ///
    /// <typeparam name="TCalibrationResult">Type of calibration result</typeparam>
    public class CalibrationResultType<TCalibrationResult>
        : CalibrationResultType
        where TCalibrationResult : class, ICalibrationResult
    {
        /// <summary>
        /// The class constraint restricts the result type to reference types implementing
        /// ICalibrationResult; identity is still the name passed to the base type.
        /// </summary>
        public CalibrationResultType(string name) : base(name)
        {
        }
    }
}
