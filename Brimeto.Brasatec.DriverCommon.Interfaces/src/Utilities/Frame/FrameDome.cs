/*
 * Describes a dome frame that covers the full horizontal turn, from the zenith down to a settable
 * vertical angle. Its bounding rectangle and spans are computed from VerticalAngle on each access.
 * Equality is inherited from the base, which compares only the vertical limits.
 */
using System;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Implementation of an <c>IFrameDome</c> object.
    /// See <c>IFrame</c> and <c>IFrameDome</c> for details of the functionality.
    /// </summary>
    public class FrameDome : FrameBase, IFrameDome
    {
        public FrameDome(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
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
                return FrameType.Dome;
            }
        }

        /// <summary>
        /// A plain settable value with no range check and a default of 0; VerticalSpan and the
        /// bounding frame both read it on each access.
        /// </summary>
        public double VerticalAngle
        {
            get;
            set;
        }
        #endregion

        #region IFrameDomeImplementation
        public IFrameRectangular BoundingFrame
        {
            get 
            {
                IFrameRectangular boundingFrame = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
                // The upper corner uses vertical angle 0 rather than VerticalLimitMin, so the
                // rectangle always starts at the zenith and ends at VerticalAngle.
                boundingFrame.SetOppositeCorners(new HaVaAngles(0, 0), new HaVaAngles(2 * Math.PI, VerticalAngle));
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
                return VerticalAngle;
            }
        }
        #endregion
    }
}
