/*
 * Defines named parameter kinds as shared static instances of the generic subclass, whose type
 * argument ties each kind to its parameter interface; ToString returns the name given at
 * construction.
 */
namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public class CalibrationParameterType
    {
        public static readonly CalibrationParameterType<ICalibrationParameterIgnoreWarning> IgnoreWarning =
            new CalibrationParameterType<ICalibrationParameterIgnoreWarning>("IgnoreWarning");

        public static readonly CalibrationParameterType<ICalibrationParameterValidityPeriod> ValidityPeriod =
            new CalibrationParameterType<ICalibrationParameterValidityPeriod>("ValidityPeriod");

        public static readonly CalibrationParameterType<ICalibrationParameterReportFilePath> ReportFilePath =
            new CalibrationParameterType<ICalibrationParameterReportFilePath>("ReportFilePath");

        private readonly string name;

        /// <summary>
        /// Protected, so new kinds can be created only through a subclass such as the generic one.
        /// </summary>
        protected CalibrationParameterType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
