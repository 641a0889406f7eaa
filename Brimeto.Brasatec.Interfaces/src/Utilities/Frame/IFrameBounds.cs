namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// 
    /// </summary>
    public interface IFrameBounds
    {
        /// <summary>
        /// 
        /// </summary>
        IFrameRectangular BoundingFrame { get; }

        /// <summary>
        /// 
        /// </summary>
        double HorizontalSpan { get; }

        /// <summary>
        /// 
        /// </summary>
        double VerticalSpan { get; }
    }
}
