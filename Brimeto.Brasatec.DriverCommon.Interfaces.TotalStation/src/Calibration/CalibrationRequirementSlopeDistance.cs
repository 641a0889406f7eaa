/*
 * Describes a slope distance calibration requirement as a minimum and a maximum that are fixed
 * once constructed. Its Type property reports SlopeDistance, so code holding it through the common
 * requirement interface can tell it apart from other requirements.
 */
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationRequirementSlopeDistance : ICalibrationRequirementSlopeDistance
    {
        /// <summary>
        /// The arguments come in min, max order, and both are stored exactly as passed.
        /// </summary>
        public CalibrationRequirementSlopeDistance(double slopeDistanceMin, double slopeDistanceMax)
        {
            SlopeDistanceMax = slopeDistanceMax;
            SlopeDistanceMin = slopeDistanceMin;
        }
        
        public CalibrationRequirementType Type
        {
            get { return CalibrationRequirementTypeTotalstation.SlopeDistance; }
        }

        public double SlopeDistanceMin
        {
            get;
            private set;
        }

        public double SlopeDistanceMax
        {
            get;
            private set;
        }
    }
}
