namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>A bit more type safe version of CalibrationRequirementType</summary>
    /// 
    /// <typeparam name="TCalibrationRequirement">
    /// Type of calibration requirement
    /// </typeparam>
    public class CalibrationRequirementType<TCalibrationRequirement>
        : CalibrationRequirementType
    {
        /// <summary>
        /// Unlike the other typed identifiers, the type argument has no constraint here, so any
        /// type can be named.
        /// </summary>
        public CalibrationRequirementType(string name) : base(name)
        {
        }
    }
}
