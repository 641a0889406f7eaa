namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// 
    /// </summary>
    public interface IFrameVerticalLimits
    {
        /// <summary>
        /// 
        /// </summary>
        double VerticalLimitMin { get; }

        /// <summary>
        /// 
        /// </summary>
        double VerticalLimitMax { get; }
    }
}
