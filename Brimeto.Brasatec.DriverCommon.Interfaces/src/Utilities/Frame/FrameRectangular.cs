using System;

using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame
{
    public class FrameRectangular : FrameBase, IFrameRectangular
    {
        private HaVaAngles _upperLeftCorner = HaVaAngles.Empty;
        private HaVaAngles _lowerRightCorner = HaVaAngles.Empty;

        public FrameRectangular(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
        }

        public FrameRectangular(IFrameVerticalLimits limits)
            : base(limits.VerticalLimitMin, limits.VerticalLimitMax)
        {
        }

        #region IFrame Implementation
        public virtual FrameType FrameType
        {
            get
            {
                return FrameType.Rectangular;
            }
        }

        public override bool Equals(IFrame other)
        {
            if (!base.Equals(other))
            {
                return false;
            }

            if (FrameType != other.FrameType)
            {
                return false;
            }

            var otherFrame = other as IFrameRectangular;
            if (otherFrame == null)
            {
                return false;
            }

            return UpperLeftCorner.Equals(otherFrame.UpperLeftCorner) && LowerRightCorner.Equals(otherFrame.LowerRightCorner);
        }
        #endregion

        #region IFrameRectangular Implementation
        public HaVaAngles UpperLeftCorner
        {
            get { return _upperLeftCorner; }
        }

        public HaVaAngles LowerRightCorner
        {
            get { return _lowerRightCorner; }
        }

        public void SetOppositeCorners(HaVaAngles upperLeft, HaVaAngles lowerRight)
        {
            if (upperLeft.IsEmpty || lowerRight.IsEmpty)
            {
                throw new ArgumentException("corners must be initialized with horizontal and vertical values.");
            }

            _upperLeftCorner = upperLeft;
            _lowerRightCorner = lowerRight;
        }

        public IFrameRectangular BoundingFrame
        {
            get { return this; }
        }

        public double HorizontalSpan
        {
            get { return LowerRightCorner.HorizontalAngle - UpperLeftCorner.HorizontalAngle; }
        }

        public double VerticalSpan
        {
            get { return LowerRightCorner.VerticalAngle - UpperLeftCorner.VerticalAngle; }
        }
        #endregion
    }
}
