using System;

namespace Brimeto.Brasatec.Interfaces.SensorName
{
    /// <summary>
    /// 
    /// </summary>
    public interface IBrasatecSensorName : IBrasatecInterface
    {
        /// <summary>
        /// Retrieves the name of the connected sensor.
        /// </summary>
        /// <returns>Name of the connected sensor.</returns>
        /// <exception cref="InvalidOperationException">Device rejected the request</exception>
        /// <exception cref="TimeoutException">Timeout expired while trying to contact the device</exception>
        /// <exception cref="CommunicationException">Communications issue contacting the device</exception>
        string GetSensorName();

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginGetSensorName(AsyncCallback callback, object state);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginGetSensorName(AsyncCallback callback);

        /// <summary>
        /// 
        /// </summary>
        string EndGetSensorName(IAsyncResult asyncResult);

        /// <summary>
        /// Sets the name of the connected sensor.
        /// </summary>
        /// <exception cref="ArgumentNullException">Argument 'name' is null</exception>
        /// <exception cref="ArgumentOutOfRangeException">Argument 'name' is empty</exception>
        /// <exception cref="InvalidOperationException">Device rejected the request</exception>
        /// <exception cref="TimeoutException">Timeout expired while trying to contact the device</exception>
        /// <exception cref="CommunicationException">Communications issue contacting the device</exception>
        void SetSensorName(string name);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginSetSensorName(string name, AsyncCallback callback, object state);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginSetSensorName(string name, AsyncCallback callback);

        /// <summary>
        /// 
        /// </summary>
        void EndSetSensorName(IAsyncResult asyncResult);
    }
}
