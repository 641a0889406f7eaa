namespace Brimeto.Brasatec.Interfaces.Utilities.Point
{
    /// <summary>
    /// Implementation of the 2dim cartesian point.
    /// </summary>
    public class Cartesian2DPoint : I2DPoint
    {
        /// <summary>
        /// This is a mutable point with no units and no validation. Any double, including NaN or
        /// infinity, is stored as given.
        /// </summary>
        private double x;
        private double y;
    
        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="x">X-value</param>
        /// <param name="y">Y-value</param>
        public Cartesian2DPoint(double x, double y)
        {
            X = x;
            Y = y;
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
    }
}
