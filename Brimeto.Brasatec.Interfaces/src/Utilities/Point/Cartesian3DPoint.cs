namespace Brimeto.Brasatec.Interfaces.Utilities.Point
{
    /// <summary>
    /// Implementation of the 3dim cartesian point.
    /// </summary>
    public class Cartesian3DPoint : ICartesian3DPoint
    {
        /// <summary>
        /// This is a mutable point with no units and no validation. Any double is stored as given.
        /// </summary>
        private double x;
        private double y;
        private double z;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="x">X-value</param>
        /// <param name="y">Y-value</param>
        /// <param name="z">Z-value</param>
        public Cartesian3DPoint(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="coordinates">Cartesian 3D Point</param>
        public Cartesian3DPoint(ICartesian3DPoint coordinates)
        {
            // The three values are copied when the object is built, so later changes to the source
            // point do not show up here. A null argument fails when X is read.
            X = coordinates.X;
            Y = coordinates.Y;
            Z = coordinates.Z;
        }
        /// <summary>
        /// X-axis of the point.
        /// </summary>
        public double X
        {
            get { return x; }
            set { x = value; }
        }

        /// <summary>
        /// Y-axis of the point.
        /// </summary>
        public double Y
        {
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// Z-axis of the point.
        /// </summary>
        public double Z
        {
            get { return z; }
            set { z = value; }
        }
    }
}
