/*
 * Holds the vertical angle limits shared by the frame shapes, along with the checks that concrete
 * frames run on vertices. The constructor fixes the two limits once. The Ensure methods throw as
 * soon as a vertex, or a pair of successive vertices, breaks a range, so the polygon setter can
 * validate every vertex before it stores anything. Equality here compares only the two limits and
 * leaves shape-specific comparison to subclass overrides.
 */
using System;

using Brimeto.Brasatec.Interfaces.Utilities.Frame;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Base class for <c>IFrame</c> objects.
    /// </summary>
    public class FrameBase : IFrameVerticalLimits
    {
        /// <summary>
        /// Angles are in radians measured from the Z axis, so 0 and π are the two ends of the
        /// allowed range; both limits are set only in the constructor.
        /// </summary>
        private readonly double _verticalLimitMin;
        private readonly double _verticalLimitMax;

        public FrameBase(double verticalLimitMin, double verticalLimitMax)
        {
            // The checks run in this order, so an out-of-range min is reported before any problem
            // with max. Min equal to max is accepted, which gives a zero-height band.
            if (verticalLimitMin < 0)
            {
                throw new ArgumentOutOfRangeException("verticalLimitMin", "Vertical angle should be bigger than zero radian relative to Z axis.");
            }

            if (verticalLimitMin > Math.PI)
            {
                throw new ArgumentOutOfRangeException("verticalLimitMin", "Vertical angle should be lower than Pi radians relative to Z axis.");
            }

            if (verticalLimitMax < 0)
            {
                throw new ArgumentOutOfRangeException("verticalLimitMax", "Vertical angle should be bigger than zero radian relative to Z axis.");
            }
            if (verticalLimitMax > Math.PI)
            {
                throw new ArgumentOutOfRangeException("verticalLimitMax", "Vertical angle should be lower than Pi radians relative to Z axis.");
            }
            // Ordering check: for example, min 1.2 and max 0.8 pass each range test but are
            // rejected here, with the error attributed to verticalLimitMax.
            if (verticalLimitMin > verticalLimitMax)
            {
                throw new ArgumentOutOfRangeException("verticalLimitMax", "verticalLimitMax should be bigger than verticalLimitMin.");
            }

            _verticalLimitMin = verticalLimitMin;
            _verticalLimitMax = verticalLimitMax;
        }

        #region IFrame Implementation

        /// <summary>
        /// Minimum vertical angle (i.e., higher limit) of the frame
        /// </summary>
        public double VerticalLimitMin
        {
            get
            {
                return _verticalLimitMin;
            }
        }

        /// <summary>
        /// Maximum vertical angle (i.e., lower limit) of the frame
        /// </summary>
        public double VerticalLimitMax
        {
            get
            {
                return _verticalLimitMax;
            }
        }

        /// <summary>
        /// Ensures a vertex conforms to vertical angle limits for a given scanner.
        /// </summary>
        /// <param name="vertex">Vertex</param>
        public void EnsureVertexIsValid(HaVaAngles vertex)
        {
            // An empty vertex is rejected before any of its angles is read.
            if (vertex.IsEmpty)
            {
                throw new ArgumentException("vertex must be initialized with horizontal and vertical values");
            }

            if (vertex.HorizontalAngle < 0)
            {
                throw new ArgumentOutOfRangeException("vertex", "Horizontal angle should be bigger than zero radian relative to Y axis clockwise.");
            }

            // Horizontal angles may run up to 4π, two full turns, which lets a polygon continue
            // past 2π instead of wrapping back to 0.
            if (vertex.HorizontalAngle > 4 * Math.PI)
            {
                throw new ArgumentOutOfRangeException("vertex", "Horizontal angle should be lower than 4Pi radians relative to Y axis clockwise.");
            }

            if (vertex.VerticalAngle < 0)
            {
                throw new ArgumentOutOfRangeException("vertex", "Vertical angle should be bigger than zero radian relative to Z axis.");
            }

            if (vertex.VerticalAngle > Math.PI)
            {
                throw new ArgumentOutOfRangeException("vertex", "Vertical angle should be lower than Pi radians relative to Z axis.");
            }

            // After the absolute range checks, the vertex must also lie inside this frame's own
            // band; with limits 0.5 to 2.0, a vertex at 0.3 fails here.
            if (vertex.VerticalAngle < VerticalLimitMin)
            {
                throw new ArgumentOutOfRangeException("vertex", "At least one of the vertices vertical angle is lower than the minimal value.");
            }

            if (vertex.VerticalAngle > VerticalLimitMax)
            {
                throw new ArgumentOutOfRangeException("vertex", "At least one of the vertices vertical angle is greater than the maximal value.");
            }
        }

        /// <summary>
        /// Ensures the horizontal span between two vertices is not greater than 2Pi.
        /// </summary>
        /// <param name="v1">first vertex</param>
        /// <param name="v2">second vertex</param>
        public void EnsureSuccessiveVerticesAreValid(HaVaAngles v1, HaVaAngles v2)
        {
            if (v1.IsEmpty || v2.IsEmpty)
            {
                throw new ArgumentException("vertices must be initialized with horizontal and vertical values.");
            }

            // Only the absolute difference is tested. For example, horizontal angles 0.5 and 7.0
            // differ by 6.5, which is above 2π ≈ 6.283, so they are rejected, while 0.5 and 6.5
            // pass.
            if (Math.Abs(v1.HorizontalAngle - v2.HorizontalAngle) > 2 * Math.PI)
            {
                throw new ArgumentOutOfRangeException("v1", "At least one of the edge has an horizontal span greater than 2Pi, retrieve or add 2Pi to a part of the polygon to avoid this situation.");
            }
        }



        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="other">The specified <see cref="T:System.Object"/> to compare to this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="T:System.Object"/> is equal to this instance; otherwise false.
        /// </returns>
        public virtual bool Equals(IFrame other)
        {
            if (other == null)
            {
                return false;
            }

            // Any IFrameVerticalLimits is accepted here, so frames of different shapes with the
            // same limits compare equal unless a subclass also checks the frame type.
            var otherFrame = other as IFrameVerticalLimits;
            if (otherFrame == null)
            {
                return false;
            }

            // This is an exact double comparison, so limits computed along different paths may
            // differ in the last bits and make otherwise matching frames unequal.
            if (this.VerticalLimitMin != otherFrame.VerticalLimitMin)
            {
                return false;
            }

            if (this.VerticalLimitMax != otherFrame.VerticalLimitMax)
            {
                return false;
            }

            return true;
        }

        #endregion

    }
}
