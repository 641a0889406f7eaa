using System;

using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Implementation of an <c>IFrameRing</c> object.
    /// See <c>IFrame</c> and <c>IFrameRing</c> for details of the functionality.
    /// </summary>
    public class FrameRing : FrameBase, IFrameRing
    {
        public FrameRing(double min, double max)
            :
            base(min,max)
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
                return FrameType.Ring;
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
            // Base equality covers only the limits. The type check keeps a ring from equalling a
            // full frame with the same limits.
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

        #region IFrameRingImplementation
        public IFrameRectangular BoundingFrame
        {
            get 
            {
                // The rectangle spans the full circle horizontally, from 0 to 2Pi, between the two
                // vertical limits.
                IFrameRectangular boundingFrame = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
                boundingFrame.SetOppositeCorners(new HaVaAngles(0, VerticalLimitMin), new HaVaAngles(2 * Math.PI, VerticalLimitMax));
                return boundingFrame;
            }
        }

        public double HorizontalSpan
        {
            get {
                // A ring always covers the whole horizontal circle.
                return 2 * Math.PI;
            }
        }

        public double VerticalSpan
        {
            get
            {
                // Returns the difference between the maximum and minimum vertical limits.
                return VerticalLimitMax - VerticalLimitMin;
            }
        }

        public double StartVerticalAngle
        {
            get;
            set;
        }

        public double StopVerticalAngle
        {
            get;
            set;
        }
        #endregion
    }
}
