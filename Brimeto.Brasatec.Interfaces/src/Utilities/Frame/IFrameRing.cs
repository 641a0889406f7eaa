namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// 
    /// </summary>
    public interface IFrameRing : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        /// <summary>
        /// 
        /// </summary>
        double StartVerticalAngle { get; set; }

        /// <summary>
        /// 
        /// </summary>
        double StopVerticalAngle { get; set; }
    }
}
