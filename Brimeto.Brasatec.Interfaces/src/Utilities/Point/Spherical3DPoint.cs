namespace Brimeto.Brasatec.Interfaces.Utilities.Point
{
    /// <summary>
    /// Implementation of the 3dim spherical point.
    /// Vertical angle reference: zenith
    /// horizontal angle reference: turn north
    /// summary distance reference: instrument
    /// </summary>
    public class Spherical3DPoint : I3DPoint
    {
        /// <summary>
        /// Angles are in radians and the distance is in metres, as the constructor documents. No
        /// range is enforced, so angles beyond 2π or a negative distance are stored unchanged.
        /// </summary>
        private double horizontalAngle;
        private double verticalAngle;
        private double slopeDistance;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="horizontalAngle">Horizontal angle [rad]</param>
        /// <param name="verticalAngle">Vertical angle [rad]</param>
        /// <param name="slopeDistance">Slope distance [m]</param>
        public Spherical3DPoint(double horizontalAngle, double verticalAngle, double slopeDistance)
        {
            // The vertical angle is measured from the zenith. For example, 0 rad points straight
            // up and π/2 (about 1.5708) is horizontal.
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
            SlopeDistance = slopeDistance;
        }

        /// <summary>
        /// Horizontal angle
        /// </summary>
        public double HorizontalAngle
        {
            get { return horizontalAngle; }
            set { horizontalAngle = value; }
        }

        /// <summary>
        /// Vertical angle
        /// </summary>
        public double VerticalAngle
        {
            get { return verticalAngle; }
            set { verticalAngle = value; }
        }

        /// <summary>
        /// Slope distance
        /// </summary>
        public double SlopeDistance
        {
            get { return slopeDistance; }
            set { slopeDistance = value; }
        }
    }
}
