using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A rectangular frame whose horizontal range runs across 0, from UpperLeftCorner over 2Pi to
    /// LowerRightCorner; its corners are stored with the right one shifted by 2Pi.
    /// </summary>
    public class FrameRectangularComplementary : FrameRectangular
    {
        public FrameRectangularComplementary(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
        }

        public FrameRectangularComplementary(IFrameVerticalLimits limits)
            : base(limits)
        {
        }

        public override FrameType FrameType
        {
            get
            {
                return FrameType.RectangularHorizontalComplementary;
            }
        }
    }
}
