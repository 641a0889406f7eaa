using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// Spinor (scalar plus bi-vector) in three dimensions; a unit spinor is a rotation. The
    /// bi-vector part is read through IVector3D by the shared Vector3D helpers.
    /// </summary>
    [Serializable]
    public struct Spinor3D : IVector3D
    {
        private readonly double m_Scalar;
        private readonly double m_F;
        private readonly double m_G;
        private readonly double m_H;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="scalar">The scalar part</param>
        /// <param name="f">bi-vector component</param>
        /// <param name="g">bi-vector component</param>
        /// <param name="h">bi-vector component</param>
        public Spinor3D(double scalar, double f, double g, double h)
        {
            m_Scalar = scalar;
            m_F = f;
            m_G = g;
            m_H = h;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="scalar">The scalar part</param>
        /// <param name="biVector">The bi-vector components</param>
        public Spinor3D(double scalar, double[] biVector)
            : this(scalar, biVector[0], biVector[1], biVector[2])
        { }

        /// <summary>
        /// The scalar part
        /// </summary>
        public double Scalar
        {
            get { return m_Scalar; }
        }

        /// <summary>
        /// The bi-vector part
        /// </summary>
        public BiVector3D BiVector
        {
            get { return new BiVector3D(m_F, m_G, m_H); }
        }

        /// <summary>
        /// The spinor exp(b) = cos|b| + sin|b| b/|b|
        /// </summary>
        /// <param name="biVector"></param>
        /// <returns></returns>
        public static Spinor3D Exponential(BiVector3D biVector)
        {
            double angle = biVector.Magnitude;
            // sin(x)/x tends to 1, so the zero bi-vector gives the identity spinor.
            double factor = angle == 0 ? 1.0 : Math.Sin(angle) / angle;
            return new Spinor3D(Math.Cos(angle), factor * biVector.f, factor * biVector.g, factor * biVector.h);
        }

        /// <summary>
        /// The 3x3 matrix rotating vectors counter-clockwise as this spinor does (v' = s v s~).
        /// </summary>
        public double[,] MatrixCCW
        {
            get
            {
                double w = m_Scalar, x = m_F, y = m_G, z = m_H;
                double s = 2.0 / (w * w + x * x + y * y + z * z);
                return new double[,]
                {
                    { 1 - s * (y * y + z * z), s * (x * y - w * z), s * (x * z + w * y) },
                    { s * (x * y + w * z), 1 - s * (x * x + z * z), s * (y * z - w * x) },
                    { s * (x * z - w * y), s * (y * z + w * x), 1 - s * (x * x + y * y) }
                };
            }
        }

        /// <summary>
        /// The 3x3 matrix of the opposite (clockwise) rotation: the transpose of MatrixCCW.
        /// </summary>
        public double[,] MatrixCW
        {
            get
            {
                double[,] ccw = MatrixCCW;
                double[,] cw = new double[3, 3];
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        cw[i, j] = ccw[j, i];
                    }
                }
                return cw;
            }
        }

        /// <summary>
        /// Picks the rotation apart into roll, pitch and yaw angles (f about X, g about Y, h about
        /// Z), such that this spinor equals the rotations of the three angles composed in that
        /// order: (f, 0, 0).GetRotation() &amp; (0, g, 0).GetRotation() &amp; (0, 0, h).GetRotation().
        /// </summary>
        /// <returns></returns>
        public BiVector3D GetAngle()
        {
            double[,] r = MatrixCCW;
            double pitch = Math.Asin(Math.Max(-1.0, Math.Min(1.0, r[0, 2])));
            double roll = Math.Atan2(-r[1, 2], r[2, 2]);
            double yaw = Math.Atan2(-r[0, 1], r[0, 0]);
            return new BiVector3D(roll, pitch, yaw);
        }

        /// <summary>
        /// Spinor product: the rotation rhs followed by the rotation lhs
        /// </summary>
        public static Spinor3D operator &(Spinor3D lhs, Spinor3D rhs)
        {
            double[] outerProduct = Vector3D.OuterProduct(lhs, rhs);
            return new Spinor3D(
              (lhs.m_Scalar * rhs.m_Scalar) - Vector3D.InnerProduct(lhs, rhs),
              (lhs.m_Scalar * rhs.m_F) + (rhs.m_Scalar * lhs.m_F) + outerProduct[0],
              (lhs.m_Scalar * rhs.m_G) + (rhs.m_Scalar * lhs.m_G) + outerProduct[1],
              (lhs.m_Scalar * rhs.m_H) + (rhs.m_Scalar * lhs.m_H) + outerProduct[2]
            );
        }

        /// <summary>
        /// Product of a spinor and a bi-vector
        /// </summary>
        public static Spinor3D operator &(Spinor3D lhs, BiVector3D rhs)
        {
            double[] outerProduct = Vector3D.OuterProduct(lhs, rhs);
            return new Spinor3D(
              -Vector3D.InnerProduct(lhs, rhs),
              (lhs.m_Scalar * rhs.f) + outerProduct[0],
              (lhs.m_Scalar * rhs.g) + outerProduct[1],
              (lhs.m_Scalar * rhs.h) + outerProduct[2]
            );
        }

        /// <summary>
        /// Diagnostic description
        /// </summary>
        public override string ToString()
        {
            return String.Format("Spinor:{0}, {1}, {2}, {3}", m_Scalar, m_F, m_G, m_H);
        }

        #region IVector3D Implementation

        /// <summary>
        /// The bi-vector components, so the shared Vector3D helpers can read a spinor.
        /// </summary>
        public double X
        {
            get { return m_F; }
        }

        public double Y
        {
            get { return m_G; }
        }

        public double Z
        {
            get { return m_H; }
        }

        #endregion
    }
}
