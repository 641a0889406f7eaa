using System.Collections.Generic;
using Brimeto.Brasatec;

namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Interface for features to configure and read internal and external antenna configurations.
    /// </summary>
    public interface IBrasatecAntenna : IBrasatecInterface
    {
        /// <summary>
        /// Get a list of detected antenna types
        /// </summary>
        /// <returns></returns>
        IEnumerable<AntennaType> ListSupportedAntennaTypes();

        /// <summary>
        /// Check this before GetAntenna; ListSupportedAntennaTypes gives the same set of detected
        /// types as a list.
        /// </summary>
        bool IsSupported(AntennaType type);

        /// <summary>
        /// Current height, offset and measurement method.
        /// </summary>
        /// <param name="type">Internal ir external antenna</param>
        /// <returns></returns>
        IAntenna GetAntenna(AntennaType type);
        /// <summary>
        /// Current height, offset and measurement method.
        /// </summary>
        /// <param name="type">Internal ir external antenna</param>
        /// <param name="callback">Called when call back is finished</param>
        /// <param name="state">State of async operation</param>
        /// <returns></returns>
        System.IAsyncResult BeginGetAntenna(AntennaType type, System.AsyncCallback callback, object state);
        /// <summary>
        /// Current height, offset and measurement method.
        /// </summary>
        /// <param name="type">Internal ir external antenna</param>
        /// <param name="callback">Called when call back is finished</param>
        /// <returns></returns>
        System.IAsyncResult BeginGetAntenna(AntennaType type, System.AsyncCallback callback);
        /// <summary>
        /// Current height, offset and measurement method.
        /// </summary>
        /// <param name="asyncResult">Async handle</param>
        /// <returns></returns>
        IAntenna EndGetAntenna(System.IAsyncResult asyncResult);

        /// <summary>
        /// Set new height, offset and measurement method.
        /// </summary>
        /// <param name="antenna">Final antenna configuration</param>
        void SetAntenna(IAntenna antenna);
        /// <summary>
        /// Current height, offset and measurement method.
        /// </summary>
        /// <param name="antenna">Final antenna configuration</param>
        /// <param name="callback">Called when call back is finished</param>
        /// <param name="state">State of async operation</param>
        /// <returns></returns>
        System.IAsyncResult BeginSetAntenna(IAntenna antenna, System.AsyncCallback callback, object state);
        /// <summary>
        /// Current height, offset and measurement method.
        /// </summary>
        /// <param name="antenna">Final antenna configuration</param>
        /// <param name="callback">Called when call back is finished</param>
        /// <returns></returns>
        System.IAsyncResult BeginSetAntenna(IAntenna antenna, System.AsyncCallback callback);
        /// <summary>
        /// Current height, offset and measurement method.
        /// </summary>
        /// <param name="asyncResult">Async handle</param>       
        void EndSetAntenna(System.IAsyncResult asyncResult);
    }
}
