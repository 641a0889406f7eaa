using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// This class contains information about an image optic device,
    /// and conversions between representations of angles off the
    /// optic axis for object side and image side directions.  This
    /// representation provides the ability for the lens to be
    /// decentered with respect to the optic axis.
    /// </summary>
    public class OpticLens
    {
        /// <summary>
        /// The type of image lens:
        /// Unknown - unknown type.
        /// Rectilinear - has a rectilinear spatial distribution of measurements in the image.
        /// FTheta - has a distribution of measurements in the image that is proportional to the angle off the optical axis.
        /// </summary>
        ///
        public enum LensType
        {
            Unknown,
            Rectilinear,
            FTheta,
        };

        /// <summary>
        /// The lens epsilon.
        /// </summary>
        private const double m_Epsilon = 1e-12;

        /// <summary>
        /// The machine epsilon of a double.
        /// </summary>
        private const double m_MachineEpsilon = 2.220446049250313e-16;

        /// <summary>
        /// The image lens type, equal to LensTypeUnknown by default.
        /// </summary>
        private LensType m_LensType = LensType.Unknown;

        /// <summary>
        /// Lens distortion parameters:
        /// [0] = c1 - not used
        /// [1] = c2 - not used
        /// [2] = c3 - not used
        /// [3] = k2 - sec^2(theta) term coefficient.
        /// [4] = k3 - sec^4(theta) term coefficient.
        /// etc...
        /// </summary>
        private double [] m_LensDistortion = new double[5];

        /// <summary>
        /// The decentering angle for the X and Y axis. The Z exit angle is the distance
        /// the decentering angle is from 0.0.
        /// </summary>
        private BiVector3D m_DecenteringAngle = new BiVector3D(0, 0, 0);

        /// <summary>
        /// The angular magnification, equal to 1.0 by default.
        /// </summary>
        private double m_AngularMagnification = 1.0;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="lensType">The type of image lens:
        /// Unknown - unknown type.
        /// Rectilinear - has a rectilinear spatial distribution of measurements in the image.
        /// FTheta - has a distribution of measurements in the image that is proportional to the angle off the optical axis.
        /// </param>
        /// <param name="lensDistortion">Lens distortion parameters:
        /// [0] = c1 - not used
        /// [1] = c2 - not used
        /// [2] = c3 - not used
        /// [3] = k2 - sec^2(theta) term coefficient.
        /// [4] = k3 - sec^4(theta) term coefficient.
        /// etc...
        /// </param>
        /// <param name="decenteringAngle">The decentering angle for the X and Y axis.</param>
        /// <param name="angularMagnification">The angular magnification.</param>
        public OpticLens(LensType lensType,
                         double[] lensDistortion,
                         BiVector3D decenteringAngle,
                         double angularMagnification)
        {
            // The decentering angle must lie in the XY plane, since ExitAngle only models X and Y.
            if (decenteringAngle.Z != 0.0)
            {
                throw new ArgumentOutOfRangeException("The decentering angle for the Z axis must be 0.");
            }

            // At least four entries are required, because the radial terms start at index 3. The
            // array is kept by reference, so later changes by the caller reach the lens.
            if (lensDistortion.Length < 4)
            {
                throw new ArgumentOutOfRangeException("The lens distortion parameters are too few.");
            }

            m_LensType = lensType;
            m_LensDistortion = lensDistortion;
            m_DecenteringAngle = decenteringAngle;
            m_AngularMagnification = angularMagnification;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public OpticLens()
        {
        }

        /// <summary>
        /// Gets a value indicating whether the lens data is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                bool isAngularEnabled = true;
                // Any NaN distortion coefficient makes the lens invalid.
                foreach (double value in m_LensDistortion)
                {
                    if (Double.IsNaN(value))
                    {
                        isAngularEnabled = false;
                        break;
                    }
                }

                // A lens created by the parameterless constructor has type Unknown and is
                // therefore never valid.
                return (m_LensType != LensType.Unknown)
                        && (true == isAngularEnabled)
                        && (true == m_DecenteringAngle.IsValid)
                        && (!Double.IsNaN(m_AngularMagnification));
            }
        }

        /// <summary>
        /// Gets the lens type.
        /// </summary>
        public LensType Type
        {
            get
            {
                return m_LensType;
            }
        }

        /// <summary>
        /// Gets the Angular Magnification.
        /// </summary>
        public double AngularMagnification
        {
            get
            {
                return m_AngularMagnification;
            }
        }

        /// <summary>
        /// Gets a copy of the lens distortion.
        /// </summary>
        public double[] LensDistortion
        {
            get
            {
                // The copy keeps callers from altering the coefficients stored in the lens.
                double[] copy = (double[])m_LensDistortion.Clone();
                return copy;
            }
        }

        /// <summary>
        /// Get a copy of the decentering angle.
        /// </summary>
        public BiVector3D DecenteringAngle
        {
            get
            {
                return m_DecenteringAngle.Clone();
            }
        }

        /// <summary>
        /// Convert an object angle to an image angle.
        /// </summary>
        /// <param name="objectAngle">The angle of the object off the optical axis.</param>
        /// <returns>The image angle off the optical axis.</returns>
        public BiVector3D ExitAngle(BiVector3D objectAngle)
        {
            // Invalid inputs give BiVector3D.Invalid instead of throwing.
            if (!this.IsValid || !objectAngle.IsValid)
            {
                return BiVector3D.Invalid;
            }

            double theta = objectAngle.Magnitude;
            // thSq holds minus theta squared, so the signs of the radial terms alternate: the term
            // at index 3 is multiplied by -theta^2, index 5 by +theta^4.
            double thSq = -theta * theta;

            BiVector3D imageNormAngle = BiVector3D.Zero;
            // The zero angle is excluded because Direction on a zero vector has no defined value.
            if (!objectAngle.Equals(BiVector3D.Zero))
            {
                if (this.m_LensType == LensType.Rectilinear)
                {
                    imageNormAngle = (m_AngularMagnification * objectAngle);
                }
                else if (this.m_LensType == LensType.FTheta)
                {
                    // FTheta maps the object angle through atan before applying the magnification;
                    // Rectilinear scales the angle as it is.
                    imageNormAngle = (m_AngularMagnification * Math.Atan(theta) * objectAngle.Direction);
                }
                else
                {
                    throw new InvalidOperationException("The lens type is invalid for this operation.");
                }
            }

            double radialDistortion = 0;
            double thSqTerm = thSq;
                                                                // Any unmodeled distortion is ignored.
            for (int ii = 3; ii < m_LensDistortion.Length; ii+=2)   // yes that is increment by 2 (odd entries)
            {
                radialDistortion += m_LensDistortion[ii] * thSqTerm;
                thSqTerm *= thSq;
            }

            BiVector3D radialDistortionAngleChange = radialDistortion * objectAngle;
            BiVector3D decenterAngleChange = 2.0 * thSq * m_DecenteringAngle;
            Spinor3D rotateByDecenterAngle =
                objectAngle & m_DecenteringAngle & objectAngle;

            // The sandwich product of two bivectors should have no scalar part; anything larger
            // than machine epsilon is treated as an error and throws.
            if (Math.Abs(rotateByDecenterAngle.Scalar) > m_MachineEpsilon)
            {
                throw new InvalidOperationException("Decentering angle math error.");
            }

            BiVector3D decenterAngleRotation = rotateByDecenterAngle.BiVector;

            BiVector3D imageAngle = imageNormAngle
                                    + radialDistortionAngleChange
                                    + decenterAngleChange
                                    + decenterAngleRotation;

            return imageAngle;
        }

        /// <summary>
        /// Convert from an image angle to an object rays angle.
        /// </summary>
        /// <param name="imageAngle">The theta angle off of the optical axis measured in the image.</param>
        /// <returns>The angle of the object off the optical axis.</returns>
        public BiVector3D EntranceAngle(BiVector3D imageAngle)
        {
            if (!this.IsValid || !imageAngle.IsValid)
            {
                return BiVector3D.Invalid;
            }

            // The zero angle maps to itself, which also avoids a zero step size in the Jacobian
            // below.
            if (imageAngle.Equals(BiVector3D.Zero))
            {
                return BiVector3D.Zero;
            }

            // Newton-Raphson root finding algorithm
            BiVector3D target = imageAngle;
            double th = target.Magnitude;
            BiVector3D direction = target.Direction;

            BiVector3D result;
            // The starting guess is the exact inverse when distortion and decentering are ignored;
            // Newton steps then take those terms into account.
            if (m_LensType == LensType.Rectilinear)
            {
                result = target / m_AngularMagnification;
            }
            else if (m_LensType == LensType.FTheta)
            {
                if (th <= m_MachineEpsilon)
                {
                    result = BiVector3D.Zero;
                }
                else
                {
                    // Example: magnification 1 and an image angle of 0.5 give a start of tan(0.5),
                    // about 0.546, along the same direction.
                    result = Math.Tan(th / m_AngularMagnification) * direction;
                }
            }
            else
            {
                throw new InvalidOperationException("The lens type is undefined.");
            }

            // Step and tolerance are the square root of machine epsilon, about 1.5e-8, scaled by
            // the magnitude of the starting guess.
            double fracDelta = Math.Sqrt(m_MachineEpsilon);
            double convergeEps = fracDelta * result.Magnitude;

            // Capped at 25 iterations; if it has not converged, the last estimate is returned with
            // no error raised.
            for (int ii = 0; ii < 25; ++ii) // Surely it converges in less.
            {
                // The Jacobian is estimated again on every iteration at the current estimate.
                double[,] inverseJacobian = this.InverseJacobian(result, fracDelta);
                BiVector3D delta = target - ExitAngle(result);

                BiVector3D newDelta = new BiVector3D(
                        inverseJacobian[0, 0] * delta.X + inverseJacobian[0, 1] * delta.Y,
                        inverseJacobian[1, 0] * delta.X + inverseJacobian[1, 1] * delta.Y,
                        0);

                result = result + newDelta;

                // Converge to a small fraction of the length of the vector.
                if (newDelta.Magnitude < convergeEps)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Find the inverse Jacobian of the exit angle at a certain entrance angle.
        /// </summary>
        /// <param name="objectAngle">The angle of the object off the optical axis.</param>
        /// <param name="fracDelta">How much to perturb the x and y object angle off the optical axes.</param>
        /// <returns>The inverse Jacobian.</returns>
        private double[,] InverseJacobian(BiVector3D objectAngle, double fracDelta)
        {
            double magnitude = objectAngle.Magnitude;

            // The step scales with the angle, so a zero object angle gives a zero step and
            // division by zero below.
            double delta = magnitude * fracDelta;
            BiVector3D xDelta = new BiVector3D(delta, 0, 0);
            BiVector3D yDelta = new BiVector3D(0, delta, 0);
            double rec2Delta = 1.0 / (2.0 * delta);

            BiVector3D xCol = new BiVector3D(ExitAngle(objectAngle + xDelta) -
                                    ExitAngle(objectAngle - xDelta));
            BiVector3D yCol = new BiVector3D(ExitAngle(objectAngle + yDelta) -
                                    ExitAngle(objectAngle - yDelta));

            BiVector3D jacobianXColumn = rec2Delta * xCol;
            BiVector3D jacobianYColumn = rec2Delta * yCol;

            // The rows hold the X and Y partial derivatives; the Z parts are dropped because only
            // X and Y are solved for.
            double[,] jacobian = new double[2, 2] { { jacobianXColumn.X, jacobianXColumn.Y },
                                                    { jacobianYColumn.X, jacobianYColumn.Y } };

            double determinant = jacobian[0, 0] * jacobian[1, 1] - jacobian[0, 1] * jacobian[1, 0];
            double recDeterminant = 1.0 / determinant;

            // double.MinValue is the most negative double, so this test passes for every
            // determinant that is not NaN.
            if (Math.Abs(determinant) > double.MinValue)
            {
                // Inverse is (1 / determinant) * {{j[1,1],-j[0,1]},
                //                                 {-j[1,0],j[0,0]}}
                double[,] inverseJacobian = new double[2, 2] {
                { jacobian[1, 1] * recDeterminant,  -jacobian[0, 1] * recDeterminant },
                { -jacobian[1, 0] * recDeterminant, jacobian[0, 0] * recDeterminant } };

                return inverseJacobian;
            }
            else
            {
                return new double[,] {{double.NaN, double.NaN},
                                      {double.NaN, double.NaN}};
            }
        }

        /// <summary>
        /// Determine if two lenses are identical.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns>True if the lenses are identical, false if not.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is OpticLens))
            {
                return false;
            }

            OpticLens other = obj as OpticLens;
            // Angular magnification is compared as well, so lenses that differ only in
            // magnification count as different.
            if (this.m_AngularMagnification != other.m_AngularMagnification)
            {
                return false;
            }

            if (!this.m_DecenteringAngle.Equals(other.m_DecenteringAngle))
            {
                return false;
            }

            if (this.m_LensDistortion.Length != other.m_LensDistortion.Length)
            {
                return false;
            }

            for (int ii = 0; ii < m_LensDistortion.Length; ++ii)
            {
                if (this.m_LensDistortion[ii] != other.LensDistortion[ii])
                {
                    return false;
                }
            }

            if (this.m_LensType != other.m_LensType)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Return the hash code.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // The hash is built from the compared values, so two lenses that are equal hash
            // the same.
            int hash = m_AngularMagnification.GetHashCode()
                       + m_DecenteringAngle.GetHashCode()
                       + m_LensType.GetHashCode();
            foreach (double value in m_LensDistortion)
            {
                hash = hash * 31 + value.GetHashCode();
            }

            return hash;
        }
    }
}
