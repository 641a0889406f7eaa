/*
 * Describes a vertical angle calibration requirement as a minimum and a maximum that are fixed
 * once constructed. Its Type property reports VerticalAngle, so code holding it through the common
 * requirement interface can tell it apart from other requirements.
 */
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationRequirementVerticalAngle : ICalibrationRequirementVerticalAngle
    {
        /// <summary>
        /// The arguments come in min, max order, and both are stored exactly as passed.
        /// </summary>
        public CalibrationRequirementVerticalAngle(double verticalAngleMin, double verticalAngleMax)
        {
            VerticalAngleMin = verticalAngleMin;
            VerticalAngleMax = verticalAngleMax;
        }

        public CalibrationRequirementType Type
        {
            get { return CalibrationRequirementTypeTotalstation.VerticalAngle; }
        }

        public double VerticalAngleMin
        {
            get;
            private set;
        }

        public double VerticalAngleMax
        {
            get;
            private set;
        }
    }
}
