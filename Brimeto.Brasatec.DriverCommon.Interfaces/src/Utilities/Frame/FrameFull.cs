using System;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Implementation of an <c>IFrameFull</c> object.
    /// See <c>IFrame</c> and <c>IFrameFull</c> for details of the functionality.
    /// </summary>
    public class FrameFull : FrameBase, IFrameFull
    {
        public FrameFull(double min, double max)
            : base(min, max)
        {
        }

        #region IFrame Implementation
        /// <summary>
        /// Gets the Polygon Shape
        /// </summary>
        public FrameType FrameType
        {
            get
            {
                return FrameType.Full;
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="other">The specified <see cref="T:System.Object"/> to compare to this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="T:System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(IFrame other)
        {
            // Keeps a full frame from equalling a ring with the same vertical limits.
            if (!base.Equals(other))
            {
                return false;
            }

            if (FrameType != other.FrameType)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region IFrameFullImplementation
        public IFrameRectangular BoundingFrame
        {
            get 
            {
                // Same rectangle as a ring: 0 to 2Pi horizontally, between the vertical limits.
                IFrameRectangular boundingFrame = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
                boundingFrame.SetOppositeCorners(new HaVaAngles(0, VerticalLimitMin), new HaVaAngles(2 * Math.PI, VerticalLimitMax));
                return boundingFrame;
            }
        }

        public double HorizontalSpan
        {
            get 
            {
                return 2 * Math.PI;
            }
        }

        public double VerticalSpan
        {
            get
            {
                return VerticalLimitMax - VerticalLimitMin;
            }
        }
        #endregion
    }
}
