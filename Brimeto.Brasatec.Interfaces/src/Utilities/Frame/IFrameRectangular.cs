namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
	/// <summary>
	/// 
	/// </summary>
	public interface IFrameRectangular : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        /// <summary>
        /// 
        /// </summary>
        HaVaAngles UpperLeftCorner { get; }

        /// <summary>
        /// 
        /// </summary>
        HaVaAngles LowerRightCorner { get; }

        /// <summary>
        /// 
        /// </summary>
        void SetOppositeCorners(HaVaAngles upperLeft, HaVaAngles lowerRight);
    }
}
