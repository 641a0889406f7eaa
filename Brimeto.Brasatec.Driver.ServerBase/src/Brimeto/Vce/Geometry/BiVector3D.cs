using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// Geometric vector with associated degrees of freedom
    /// </summary>
    [Serializable]
    public struct BiVector3D: IVector3D
    {
        #region Public Fields

        /// <summary>
        /// component field
        /// </summary>
        public double f;

        /// <summary>
        /// component field
        /// </summary>
        public double g;

        /// <summary>
        /// component field
        /// </summary>
        public double h;

        #endregion

        #region Special Constructors

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="vector"></param>
        public BiVector3D(BiVector3D vector)
          : this(vector.f, vector.g, vector.h)
        { }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="f"></param>
        /// <param name="g"></param>
        /// <param name="h"></param>
        public BiVector3D(double f, double g, double h)
        {
            this.f = f;
            this.g = g;
            this.h = h;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="values"></param>
        public BiVector3D(double[] values)
          : this(values[0], values[1], values[2])
        { }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns></returns>
        public BiVector3D Clone()
        {
            return new BiVector3D(f, g, h);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Is this a valide instance?
        /// </summary>
        /// <returns></returns>
        public bool IsValid
        {
            get { return Vector3D.Valid(this); }
        }

        /// <summary>
        /// Zero bi-vector
        /// </summary>
        public static BiVector3D Zero
        {
            get { return new BiVector3D(0, 0, 0); }
        }

        /// <summary>
        /// Invalid bi-vector
        /// </summary>
        public static BiVector3D Invalid
        {
            get { return new BiVector3D(double.NaN, double.NaN, double.NaN); }
        }

        /// <summary>
        /// The dual vector
        /// </summary>
        public Vector3D Dual
        {
            // The dual is the negated vector, so components (1, 2, 3) give the vector (-1, -2,
            // -3).
            get { return new Vector3D(-f, -g, -h); }
        }

        #endregion

        #region System.Object Methods

        /// <summary>
        /// Two bi-vectors are equal if they have the same components
        /// </summary>
        /// <param name="comparison">The bi-vector to compare</param>
        /// <returns></returns>
        public override bool Equals(object comparison)
        {
            // A boxed Vector3D with the same components is still unequal, because only BiVector3D
            // passes this check.
            if(!(comparison is BiVector3D))
                return false;

            return Vector3D.Equals(this, (IVector3D)comparison);
        }

        /// <summary>
        /// Hash code
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The three component hashes are summed, so bivectors with permuted components, such
            // as (1, 2, 3) and (3, 2, 1), share a hash code.
            return base.GetHashCode() + f.GetHashCode() + g.GetHashCode() + h.GetHashCode();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The magnitude |v| = sqrt(f^2 + g^2 + h^2)
        /// </summary>
        public double Magnitude
        {
            // Measured from the X, Y and Z components, so (3, 4, 0) has magnitude 5.
            get { return Vector3D.GetMagnitude(this); }
        }


        /// <summary>
        /// The direction v/|v|
        /// </summary>
        public BiVector3D Direction
        {
            // The normalising is done by Vector3D.GetDirection; the resulting array is wrapped
            // back into a bivector.
            get { return new BiVector3D(Vector3D.GetDirection(this)); }
        }


        /// <summary>
        /// Obtain the rotation due to this bi-vector
        /// </summary>
        /// <returns></returns>
        public Spinor3D GetRotation()
        {
            // Halves the bivector before the exponential, so the resulting spinor rotates by the
            // full angle its magnitude gives.
            return Spinor3D.Exponential(0.5 * this);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Scalar multiplication
        /// </summary>
        /// <param name="lhs">Multiplication scalar</param>
        /// <param name="rhs">Multiplication vector</param>
        /// <returns></returns>
        public static BiVector3D operator *(double lhs, BiVector3D rhs)
        {
            return new BiVector3D(lhs * rhs.f, lhs * rhs.g, lhs * rhs.h);
        }

        /// <summary>
        /// Scalar multiplication
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static BiVector3D operator *(BiVector3D lhs, double rhs)
        {
            return new BiVector3D(rhs * lhs.f, rhs * lhs.g, rhs * lhs.h);
        }

        /// <summary>
        /// Scalar multiplication
        /// </summary>
        /// <param name="vector"></param>
        /// <param name="scalar"></param>
        /// <returns></returns>
        public static BiVector3D operator /(BiVector3D vector, double scalar)
        {
            // Multiplies by the reciprocal instead of dividing three times; a zero scalar gives
            // infinities, or NaN for zero components.
            double factor = 1 / scalar;
            return new BiVector3D(vector.f * factor, vector.g * factor, vector.h * factor);
        }


        /// <summary>
        /// rotational cross product
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static SpinorDual3D operator &(BiVector3D lhs, Vector3D rhs)
        {
            return new SpinorDual3D(
                    Vector3D.OuterProduct(lhs, rhs),
              Vector3D.InnerProduct(lhs, rhs)
            );
        }

        /// <summary>
        /// rotational cross product
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static Spinor3D operator &(BiVector3D lhs, BiVector3D rhs)
        {
            // The scalar part is the negated inner product and the bivector part is the outer
            // product.
            return new Spinor3D(
              -Vector3D.InnerProduct(lhs, rhs),
              Vector3D.OuterProduct(lhs, rhs)
            );
        }


        /// <summary>
        /// rotational cross product
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static Spinor3D operator &(BiVector3D lhs, Spinor3D rhs)
        {
            // Adds the spinor's scalar times this bivector to the outer product, component by
            // component.
            double[] outerProduct = Vector3D.OuterProduct(lhs, rhs);
            return new Spinor3D(
              -Vector3D.InnerProduct(lhs, rhs),
              (lhs.f * rhs.Scalar) + outerProduct[0],
              (lhs.g * rhs.Scalar) + outerProduct[1],
              (lhs.h * rhs.Scalar) + outerProduct[2]
            );
        }

        /// <summary>
        /// inner product
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static double operator *(BiVector3D lhs, BiVector3D rhs)
        {
            // Bivectors square to negative values, so the inner product is negated: (1, 0, 0) *
            // (1, 0, 0) gives -1.
            return -Vector3D.InnerProduct(lhs, rhs);
        }

        /// <summary>
        /// outer product
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static BiVector3D operator ^(BiVector3D lhs, BiVector3D rhs)
        {
            return new BiVector3D(Vector3D.OuterProduct(lhs, rhs));
        }

        /// <summary>
        /// Sum of two BiVector3D's
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static BiVector3D operator +(BiVector3D lhs, BiVector3D rhs)
        {
            return new BiVector3D(lhs.f + rhs.f, lhs.g + rhs.g, lhs.h + rhs.h);
        }

        /// <summary>
        /// Difference of two BiVector3D's
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static BiVector3D operator -(BiVector3D lhs, BiVector3D rhs)
        {
            return new BiVector3D(lhs.f - rhs.f, lhs.g - rhs.g, lhs.h - rhs.h);
        }

        /// <summary>
        /// Negative of the specified value
        /// </summary>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static BiVector3D operator -(BiVector3D rhs)
        {
            return new BiVector3D(-rhs.f, -rhs.g, -rhs.h);
        }

        #endregion

        #region Diagnostic Methods

        /// <summary>
        /// Diagnostic description
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("BiVector:{0}, {1}, {2}", f, g, h);
        }

        #endregion

        #region IVector3D Implementation

        /// <summary>
        /// These accessors map f, g and h to X, Y and Z so the shared Vector3D helpers can read a
        /// bivector.
        /// </summary>
        public double X
        {
            get { return f; }
        }

        public double Y
        {
            get { return g; }
        }

        public double Z
        {
            get { return h; }
        }

        #endregion
    }
}
