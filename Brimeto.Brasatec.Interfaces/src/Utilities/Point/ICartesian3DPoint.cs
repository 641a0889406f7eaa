namespace Brimeto.Brasatec.Interfaces.Utilities.Point
{
    /// <summary>
    /// 
    /// </summary>
    public interface ICartesian3DPoint : I3DPoint
    {
        /// <summary>
        /// 
        /// </summary>
        double X { get; }
        /// <summary>
        /// 
        /// </summary>
        double Y { get; }
        /// <summary>
        /// 
        /// </summary>
        double Z { get; }
    }
}
