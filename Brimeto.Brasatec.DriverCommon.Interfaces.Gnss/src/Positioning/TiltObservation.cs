/*
 * Holds pitch, roll and yaw as settable doubles tagged Tilt. There is no constructor, so each
 * angle stays 0 until assigned.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class TiltObservation : ITiltObservation
    {
        public ObservationType ObservationType
        {
            get { return ObservationType.Tilt; }
        }

        public double Pitch { get; set; }

        public double Roll { get; set; }

        public double Yaw { get; set; }
    }
}
