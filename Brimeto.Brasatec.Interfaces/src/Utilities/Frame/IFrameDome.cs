namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
	/// <summary>
	/// 
	/// </summary>
	public interface IFrameDome : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        /// <summary>
		/// 
		/// </summary>
		double VerticalAngle { get; set; }
    }
}
