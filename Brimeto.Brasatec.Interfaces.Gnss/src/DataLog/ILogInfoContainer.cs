using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Container for ILogInfos. This interface used for async call back events.
    /// </summary>
    public interface ILogInfoContainer
    {
        /// <summary>
        /// Determines, whether this ILogInfoContainer has an ILogInfo for the required type argument. 
        /// The type of this ILogInfo is given by the <paramref name="loggingInfoType"/>..
        /// </summary>
        /// <typeparam name="TLogInfo">The Type of ILogInfo. Must inherit ILogInfo. 
        /// This type must correspond to the given <paramref name="loggingInfoType"/></typeparam>
        /// <param name="loggingInfoType">The type of the <typeparamref name="TLogInfo">ILogInfo</typeparamref>.</param>
        /// <returns><code>True</code>if this ILogInfoContainer contains an ILogInfo for the required type argument. Otherwise <code>false</code>.</returns>
        bool HasLogInfo<TLogInfo>(LoggingInfoType<TLogInfo> loggingInfoType) where TLogInfo : ILogInfo;

        /// <summary>
        /// Gets the <typeparamref name="TLogInfo"/> for the specified LogInfoType.
        /// </summary>
        /// <typeparam name="TLogInfo">The Type of <see cref="T:ILogInfo"/> return object.</typeparam>
        /// <param name="loggingInfoType">The specific LogInfoType see <see cref="P:LoggingInfoType"/> </param>
        /// <returns>The <typeparamref name="TLogInfo"/> for the specified LogInfoType</returns>
        TLogInfo GetLogInfo<TLogInfo>(LoggingInfoType<TLogInfo> loggingInfoType) where TLogInfo : ILogInfo;
    }
}
