using System;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    /// <summary>
    /// 
    /// </summary>
    public interface IFrame : IEquatable<IFrame>
    {
        /// <summary>
        /// 
        /// </summary>
        FrameType FrameType { get; }
    }
}
