namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>A bit more type safe version of CalibrationParameterType</summary>
    /// 
    /// <typeparam name="TCalibrationParameter">
    /// Type of calibration parameter
    /// </typeparam>
    public class CalibrationParameterType<TCalibrationParameter> : CalibrationParameterType
        where TCalibrationParameter : ICalibrationParameter
    {
        /// <summary>
        /// The type argument only constrains which ICalibrationParameter the name refers to;
        /// identity still rests on the name given to the base type.
        /// </summary>
        public CalibrationParameterType(string name) : base(name)
        {
        }
    }
}
