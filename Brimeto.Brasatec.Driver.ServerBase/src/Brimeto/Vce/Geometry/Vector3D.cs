using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// Geometric vector in three dimensions, and the component helpers the geometry types share
    /// through IVector3D.
    /// </summary>
    [Serializable]
    public struct Vector3D : IVector3D
    {
        private readonly double m_X;
        private readonly double m_Y;
        private readonly double m_Z;

        /// <summary>
        /// Constructor
        /// </summary>
        public Vector3D(double x, double y, double z)
        {
            m_X = x;
            m_Y = y;
            m_Z = z;
        }

        /// <summary>
        /// X component
        /// </summary>
        public double X
        {
            get { return m_X; }
        }

        /// <summary>
        /// Y component
        /// </summary>
        public double Y
        {
            get { return m_Y; }
        }

        /// <summary>
        /// Z component
        /// </summary>
        public double Z
        {
            get { return m_Z; }
        }

        /// <summary>
        /// A vector is valid when every component is a finite number.
        /// </summary>
        public static bool Valid(IVector3D vector)
        {
            return IsFinite(vector.X) && IsFinite(vector.Y) && IsFinite(vector.Z);
        }

        /// <summary>
        /// Component-wise equality of two vectors.
        /// </summary>
        public static bool Equals(IVector3D lhs, IVector3D rhs)
        {
            return lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z;
        }

        /// <summary>
        /// The magnitude sqrt(x^2 + y^2 + z^2)
        /// </summary>
        public static double GetMagnitude(IVector3D vector)
        {
            return Math.Sqrt(InnerProduct(vector, vector));
        }

        /// <summary>
        /// The components of v/|v|
        /// </summary>
        public static double[] GetDirection(IVector3D vector)
        {
            double magnitude = GetMagnitude(vector);
            return new[] { vector.X / magnitude, vector.Y / magnitude, vector.Z / magnitude };
        }

        /// <summary>
        /// Inner (dot) product of the components
        /// </summary>
        public static double InnerProduct(IVector3D lhs, IVector3D rhs)
        {
            return lhs.X * rhs.X + lhs.Y * rhs.Y + lhs.Z * rhs.Z;
        }

        /// <summary>
        /// Outer product of the components, given as its dual (the cross product lhs x rhs)
        /// </summary>
        public static double[] OuterProduct(IVector3D lhs, IVector3D rhs)
        {
            return new[]
            {
                lhs.Y * rhs.Z - lhs.Z * rhs.Y,
                lhs.Z * rhs.X - lhs.X * rhs.Z,
                lhs.X * rhs.Y - lhs.Y * rhs.X
            };
        }

        private static bool IsFinite(double value)
        {
            return !double.IsNaN(value) && !double.IsInfinity(value);
        }

        /// <summary>
        /// Diagnostic description
        /// </summary>
        public override string ToString()
        {
            return String.Format("Vector:{0}, {1}, {2}", X, Y, Z);
        }
    }
}
