/*
 * Immutable angle observation holding a horizontal and vertical angle pair as SphericalAngles,
 * built either from the two doubles or from a ready SphericalAngles value.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

    public class AngleObservation : IAngleObservation
    {
        public AngleObservation(double horizontalAngle, double verticalAngle)
        {
            this.Angles = new SphericalAngles(horizontalAngle, verticalAngle);
        }

        public AngleObservation(SphericalAngles sphericalAngles)
        {
            this.Angles = sphericalAngles;
        }

        public SphericalAngles Angles { get; private set; }
    }
}
