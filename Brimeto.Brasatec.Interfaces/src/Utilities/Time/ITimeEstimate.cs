using System;

namespace Brimeto.Brasatec.Interfaces.Utilities.Time
{
    /// <summary>
    /// 
    /// </summary>
    public interface ITimeEstimate
    {
        /// <summary>
        /// 
        /// </summary>
        TimeSpan TimeElapsed { get; }

        /// <summary>
        /// 
        /// </summary>
        TimeSpan TimeRemaining { get; }

        /// <summary>
        /// 
        /// </summary>
        TimeSpan PredictedDuration { get; }
    }
}
