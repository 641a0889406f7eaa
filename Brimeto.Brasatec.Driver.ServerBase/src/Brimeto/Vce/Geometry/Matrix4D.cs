using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// A 4x4 homogeneous transformation matrix useful for performing rotations and translations in a single transform.
    /// </summary>
    public class Matrix4D : System.ICloneable
    {
        /// <summary>
        /// The type of transform to create.
        /// </summary>
        public enum TransformType
        {
            /// <summary>
            /// Create a normal transform.
            /// </summary>
            Normal = 0
        ,
            /// <summary>
            /// Create a normal inverse transform.
            /// </summary>
            Inverse = 1
        ,
            /// <summary>
            /// Create a forward frame change transform(not an image/object transform).
            /// </summary>
            ForwardFC = 2
        ,
            /// <summary>
            /// Create a reverse frame change transform(not an image/object transform).
            /// </summary>
            ReverseFC = 3
        }

        // Not necessary if your initialization of the matrix values is done from zero
        private double m_00 = 0.0;
        private double m_01 = 0.0;
        private double m_02 = 0.0;
        private double m_03 = 0.0;
        private double m_10 = 0.0;
        private double m_11 = 0.0;
        private double m_12 = 0.0;
        private double m_13 = 0.0;
        private double m_20 = 0.0;
        private double m_21 = 0.0;
        private double m_22 = 0.0;
        private double m_23 = 0.0;
        private double m_30 = 0.0;
        private double m_31 = 0.0;
        private double m_32 = 0.0;
        private double m_33 = 0.0;

        /// <summary>
        /// Create an identity matrix.
        /// </summary>
        public Matrix4D()
        {
            m_00 = m_11 = m_22 = m_33 = 1.0;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="m">The source matrix.</param>
        public Matrix4D(Matrix4D m)
        {
            this.m_00 = m.m_00;
            this.m_01 = m.m_01;
            this.m_02 = m.m_02;
            this.m_03 = m.m_03;
            this.m_10 = m.m_10;
            this.m_11 = m.m_11;
            this.m_12 = m.m_12;
            this.m_13 = m.m_13;
            this.m_20 = m.m_20;
            this.m_21 = m.m_21;
            this.m_22 = m.m_22;
            this.m_23 = m.m_23;
            this.m_30 = m.m_30;
            this.m_31 = m.m_31;
            this.m_32 = m.m_32;
            this.m_33 = m.m_33;
        }

        /// <summary>
        /// Construct the matrix from two coordinate systems separated by a rotation and translation.
        /// </summary>
        /// <param name="type">The specific matrix type to create.</param>
        /// <param name="rotationAtoB">The rotation angles from coordinate system A to B in radians (arranged as yaw,pitch,roll).</param>
        /// <param name="shiftAtoB">The shift vector from coordinate system A to B.</param>
        /// <remarks>
        /// Use a TransformType of Normal or ForwardFC to create with.
        /// Normal means we store the matrix that will transform points 
        /// from A to B (so a normal transform converts a vector from A to B).
        /// </remarks>
        public Matrix4D(TransformType type, BiVector3D rotationAtoB, Vector3D shiftAtoB)
            : this(type, 1.0, rotationAtoB, shiftAtoB)
        {
        }

        /// <summary>
        /// Construct the matrix from two coordinate systems separated by a rotation, translation, and scale. 
        /// </summary>
        /// <param name="type">The specific matrix type to create.</param>
        /// <param name="scaleAtoB">The scale factor from coordinate system A to B.</param>
        /// <param name="rotationAtoB">The rotation angles from coordinate system A to B in radians (arranged as yaw,pitch,roll).</param>
        /// <param name="shiftAtoB">The shift vector from coordinate system A to B.</param>
        /// <remarks>
        /// Use a TransformType of Normal or ForwardFC to create with.
        /// Normal means we store the matrix that will transform points 
        /// from A to B (so a normal transform converts a vector from A to B).
        /// </remarks>
        public Matrix4D(TransformType type, double scaleAtoB, BiVector3D rotationAtoB, Vector3D shiftAtoB)
            : this(type, scaleAtoB, rotationAtoB.GetRotation(), shiftAtoB)
        {
        }

        /// <summary>
        /// Construct the matrix from two coordinate systems separated by a rotation, translation, and scale. 
        /// </summary>
        /// <param name="type">The specific matrix type to create.</param>
        /// <param name="scaleAtoB">The scale factor from coordinate system A to B.</param>
        /// <param name="spinor">The combined rotation from coordinate system A to B.</param>
        /// <param name="shiftAtoB">The shift vector from coordinate system A to B.</param>
        /// <remarks>
        /// Use a TransformType of Normal or ForwardFC to create with.
        /// Normal means we store the matrix that will transform points 
        /// from A to B (so a normal transform converts a vector from A to B).
        /// </remarks>
        public Matrix4D(TransformType type, double scaleAtoB, Spinor3D spinor, Vector3D shiftAtoB)
        {
            // B is the 3x3 rotation taken from the spinor; its transpose is written into the
            // upper-left block below.
            double[,] B;

            switch (type)
            {
                case TransformType.Normal:
                // ReverseFC builds the same matrix as Normal.
                case TransformType.ReverseFC:
                    {
                        B = spinor.MatrixCCW;
                        break;
                    }

                case TransformType.Inverse:
                case TransformType.ForwardFC:
                // Unknown enum values fall through to the inverse form.
                default:
                    {
                        B = spinor.MatrixCW;
                        // The inverse form divides by the scale, so a scale of zero gives infinite
                        // coefficients.
                        scaleAtoB = 1.0 / scaleAtoB;

                        break;
                    }
            }

            // Points are row vectors, so B is stored transposed: m_01 takes B[1,0] and so on, and
            // the translation sits in the bottom row.
            m_00 = scaleAtoB * B[0, 0];
            m_01 = scaleAtoB * B[1, 0];
            m_02 = scaleAtoB * B[2, 0];
            m_03 = 0.0;
            m_10 = scaleAtoB * B[0, 1];
            m_11 = scaleAtoB * B[1, 1];
            m_12 = scaleAtoB * B[2, 1];
            m_13 = 0.0;
            m_20 = scaleAtoB * B[0, 2];
            m_21 = scaleAtoB * B[1, 2];
            m_22 = scaleAtoB * B[2, 2];
            m_23 = 0.0;

            // The shifts are different for an inverse transform! 
            if ((type == TransformType.Normal) || (type == TransformType.ReverseFC))
            {
                m_30 = shiftAtoB.X;
                m_31 = shiftAtoB.Y;
                m_32 = shiftAtoB.Z;
                m_33 = 1.0;
            }
            else
            {
                // Append the INVERSE of B to the 4D matrix.
                m_30 = -scaleAtoB * (B[0, 0] * shiftAtoB.X + B[0, 1] * shiftAtoB.Y + B[0, 2] * shiftAtoB.Z);
                m_31 = -scaleAtoB * (B[1, 0] * shiftAtoB.X + B[1, 1] * shiftAtoB.Y + B[1, 2] * shiftAtoB.Z);
                m_32 = -scaleAtoB * (B[2, 0] * shiftAtoB.X + B[2, 1] * shiftAtoB.Y + B[2, 2] * shiftAtoB.Z);
                m_33 = 1.0;
            }
        }

        /// <summary>
        /// Multiplication of two matricies.
        /// </summary>
        /// <param name="a">The first matrix.</param>
        /// <param name="b">The second matrix.</param>
        /// <remarks>
        /// <pre>
        /// A(xl) = a * A(x1)
        /// B(xl) = b * B(x1)
        /// A(xb) = b * A(xl)
        /// A(xb) = b * a * A(x1)
        /// </pre>
        /// The notation that makes matrix multiplication look right is:
        /// <pre>
        /// A(xl) = A(x1) * a
        /// B(xl) = B(x1) * b
        /// A(xb) = A(xl) * b
        /// A(xb) = A(x1) * a * b
        /// </pre>
        /// Therefore a and b need to be flipped around. It would be like
        /// multiplying scalar values:
        /// <pre>
        /// A = 2 and B = 3, so <i>a</i> = 2 and <i>b</i> = 3.
        /// A * <i>b</i> * <i>a</i> = 2 * 3 * 2 = 12
        /// A * <i>a</i> * <i>b</i> = 2 * 2 * 3 = 12 (incorrect)
        /// </pre>
        /// </remarks>
        public static Matrix4D Multiply(Matrix4D a, Matrix4D b)
        {
            // Starts as identity, but every entry is overwritten below.
            Matrix4D m = new Matrix4D();

            // Row-times-column product of a by b; with row vectors, a is applied to a point first
            // and b second.
            m.m_00 = a.m_00 * b.m_00 + a.m_01 * b.m_10 + a.m_02 * b.m_20 + a.m_03 * b.m_30;
            m.m_01 = a.m_00 * b.m_01 + a.m_01 * b.m_11 + a.m_02 * b.m_21 + a.m_03 * b.m_31;
            m.m_02 = a.m_00 * b.m_02 + a.m_01 * b.m_12 + a.m_02 * b.m_22 + a.m_03 * b.m_32;
            m.m_03 = a.m_00 * b.m_03 + a.m_01 * b.m_13 + a.m_02 * b.m_23 + a.m_03 * b.m_33;

            m.m_10 = a.m_10 * b.m_00 + a.m_11 * b.m_10 + a.m_12 * b.m_20 + a.m_13 * b.m_30;
            m.m_11 = a.m_10 * b.m_01 + a.m_11 * b.m_11 + a.m_12 * b.m_21 + a.m_13 * b.m_31;
            m.m_12 = a.m_10 * b.m_02 + a.m_11 * b.m_12 + a.m_12 * b.m_22 + a.m_13 * b.m_32;
            m.m_13 = a.m_10 * b.m_03 + a.m_11 * b.m_13 + a.m_12 * b.m_23 + a.m_13 * b.m_33;

            m.m_20 = a.m_20 * b.m_00 + a.m_21 * b.m_10 + a.m_22 * b.m_20 + a.m_23 * b.m_30;
            m.m_21 = a.m_20 * b.m_01 + a.m_21 * b.m_11 + a.m_22 * b.m_21 + a.m_23 * b.m_31;
            m.m_22 = a.m_20 * b.m_02 + a.m_21 * b.m_12 + a.m_22 * b.m_22 + a.m_23 * b.m_32;
            m.m_23 = a.m_20 * b.m_03 + a.m_21 * b.m_13 + a.m_22 * b.m_23 + a.m_23 * b.m_33;

            m.m_30 = a.m_30 * b.m_00 + a.m_31 * b.m_10 + a.m_32 * b.m_20 + a.m_33 * b.m_30;
            m.m_31 = a.m_30 * b.m_01 + a.m_31 * b.m_11 + a.m_32 * b.m_21 + a.m_33 * b.m_31;
            m.m_32 = a.m_30 * b.m_02 + a.m_31 * b.m_12 + a.m_32 * b.m_22 + a.m_33 * b.m_32;
            m.m_33 = a.m_30 * b.m_03 + a.m_31 * b.m_13 + a.m_32 * b.m_23 + a.m_33 * b.m_33;

            return m;
        }

        /// <summary>
        /// Sets the X translation of the matrix.
        /// </summary>
        public double TranslateX
        {
            set
            {
                m_30 = value;
            }
        }

        /// <summary>
        /// Sets the Y translation of the matrix.
        /// </summary>
        public double TranslateY
        {
            set
            {
                m_31 = value;
            }
        }

        /// <summary>
        /// Sets the Z translation of the matrix.
        /// </summary>
        public double TranslateZ
        {
            set
            {
                m_32 = value;
            }
        }

        /// <summary>
        /// This is a custom method to transform a point by this matrix.
        /// </summary>
        /// <param name="vector">The vector to transform.</param>
        /// <returns></returns>
        public Vector3D TransformVector(Vector3D vector)
        {
            // The point is treated as a row vector with w = 1, so the bottom row adds the
            // translation; the w column is ignored and no perspective divide happens.
            return new Vector3D(
                vector.X * m_00 + vector.Y * m_10 + vector.Z * m_20 + m_30,
                vector.X * m_01 + vector.Y * m_11 + vector.Z * m_21 + m_31,
                vector.X * m_02 + vector.Y * m_12 + vector.Z * m_22 + m_32);
        }

        #region ICloneable Members

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <returns>The cloned matrix.</returns>
        object ICloneable.Clone()
        {
            return new Matrix4D(this);
        }

        #endregion

        /// <summary>
        /// The equals operator.
        /// </summary>
        /// <param name="lhs">The left hand side.</param>
        /// <param name="rhs">The right hand side.</param>
        /// <returns>True if equal.</returns>
        /// <remarks>
        /// Simple equality test for matricies. Used
        /// by all overrides of the equality operator.
        /// </remarks>
        public static bool operator ==(Matrix4D lhs, Matrix4D rhs)
        {
            // Two nulls, or the same instance, count as equal; after this check exactly one null
            // gives false.
            if (object.ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            if (((object)lhs == null) || ((object)rhs == null))
            {
                return false;
            }

            // double.Epsilon is the smallest positive double, so this is in practice exact
            // equality; values that differ only by rounding compare unequal.
            if (Math.Abs(lhs.m_00 - rhs.m_00) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_01 - rhs.m_01) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_02 - rhs.m_02) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_03 - rhs.m_03) >= double.Epsilon)
            {
                return false;
            }


            if (Math.Abs(lhs.m_10 - rhs.m_10) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_11 - rhs.m_11) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_12 - rhs.m_12) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_13 - rhs.m_13) >= double.Epsilon)
            {
                return false;
            }


            if (Math.Abs(lhs.m_20 - rhs.m_20) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_21 - rhs.m_21) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_22 - rhs.m_22) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_23 - rhs.m_23) >= double.Epsilon)
            {
                return false;
            }


            if (Math.Abs(lhs.m_30 - rhs.m_30) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_31 - rhs.m_31) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_32 - rhs.m_32) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m_33 - rhs.m_33) >= double.Epsilon)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The inequality operator.
        /// </summary>
        /// <param name="lhs">The left hand side.</param>
        /// <param name="rhs">The right hand side.</param>
        /// <returns>True if not equal.</returns>
        public static bool operator !=(Matrix4D lhs, Matrix4D rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Multiplies two matricies.
        /// </summary>
        /// <param name="lhs">The left hand side.</param>
        /// <param name="rhs">The right hand side.</param>
        /// <returns>The product.</returns>
        public static Matrix4D operator *(Matrix4D lhs, Matrix4D rhs)
        {
            return Multiply(lhs, rhs);
        }

        /// <summary>
        /// Evaluates the equals object method.
        /// </summary>
        /// <param name="rhs">The right hand side.</param>
        /// <returns>True if equal.</returns>
        public override bool Equals(object rhs)
        {
            // The exact type must match, so a derived instance never equals a base one.
            if (rhs == null || this.GetType() != rhs.GetType())
            {
                return false;
            }

            Matrix4D m = (Matrix4D)rhs;

            return this == m;
        }

        /// <summary>
        /// Override for the hash code method.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // m_13, m_23 and m_33 are left out; equal matrices still hash equal because they are
            // only skipped, never inconsistently mixed in.
            int hashCode = m_00.GetHashCode();
            hashCode ^= m_01.GetHashCode();
            hashCode ^= m_02.GetHashCode();
            hashCode ^= m_03.GetHashCode();
            hashCode ^= m_10.GetHashCode();
            hashCode ^= m_11.GetHashCode();
            hashCode ^= m_12.GetHashCode();
            hashCode ^= m_20.GetHashCode();
            hashCode ^= m_21.GetHashCode();
            hashCode ^= m_22.GetHashCode();
            hashCode ^= m_30.GetHashCode();
            hashCode ^= m_31.GetHashCode();
            hashCode ^= m_32.GetHashCode();
            return hashCode;
        }
    }
}
