using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// 
    /// </summary>
    public interface IFramePolygonal : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        /// <summary>
        /// 
        /// </summary>
        ICollection<HaVaAngles> VertexList { get; set; }
    }
}
