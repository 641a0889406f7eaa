using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// Product of a bi-vector and a vector: a vector part and a trivector (pseudo-scalar) part.
    /// </summary>
    [Serializable]
    public struct SpinorDual3D
    {
        private readonly Vector3D m_Vector;
        private readonly double m_Trivector;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vector">The vector part (x, y, z)</param>
        /// <param name="trivector">The trivector part</param>
        public SpinorDual3D(double[] vector, double trivector)
        {
            m_Vector = new Vector3D(vector[0], vector[1], vector[2]);
            m_Trivector = trivector;
        }

        /// <summary>
        /// The vector part
        /// </summary>
        public Vector3D Vector
        {
            get { return m_Vector; }
        }

        /// <summary>
        /// The trivector part
        /// </summary>
        public double Trivector
        {
            get { return m_Trivector; }
        }
    }
}
