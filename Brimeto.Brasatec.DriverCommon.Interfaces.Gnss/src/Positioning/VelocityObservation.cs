/*
 * Carries heading, horizontal and vertical velocity values, fixed at construction and tagged
 * Velocity.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class VelocityObservation : IVelocityObservation
    {
        /// <summary>
        /// Arguments are heading, then horizontal, then vertical, matching the property order
        /// below.
        /// </summary>
        public VelocityObservation(double heading, double horizontal, double vertical)
        {
            Heading = heading;
            Horizontal = horizontal;
            Vertical = vertical;
        }

        public virtual ObservationType ObservationType
        {
            get { return ObservationType.Velocity; }
        }
        
        public double Heading { get; private set; }

        public double Horizontal { get; private set; }

        public double Vertical { get; private set; }
    }
}
