namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>A type safe version of CalibrationType</summary>
    /// 
    /// <typeparam name="TCalibrationContainer">
    /// Type of calibration container
    /// </typeparam>
    public class CalibrationType<TCalibrationContainer> : CalibrationType
        where TCalibrationContainer : CalibrationContainer
    {
        /// <summary>
        /// The container type is constrained to CalibrationContainer subclasses; the name alone
        /// goes to the base type.
        /// </summary>
        public CalibrationType(string name) : base(name)
        {
        }
    }
}
