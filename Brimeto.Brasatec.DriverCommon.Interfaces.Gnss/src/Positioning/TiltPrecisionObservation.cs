/*
 * Holds precision values for pitch, roll and yaw as settable doubles tagged TiltPrecision. Each
 * stays 0 until assigned.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class TiltPrecisionObservation : ITiltPrecisionObservation
    {
        public ObservationType ObservationType
        {
            get { return ObservationType.TiltPrecision; }
        }

        public double PitchPrecision { get; set; }

        public double RollPrecision { get; set; }

        public double YawPrecision { get; set; }
    }
}
