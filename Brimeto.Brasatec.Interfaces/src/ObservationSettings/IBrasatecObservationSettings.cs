using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.ObservationSettings
{
    /// <summary>
    /// This interface provides support for operations on observation settings.
    /// The observation parameters is provided by the creation method.
    /// Through the set and get method the parameters of the observation settings could be configured.
    /// </summary>
    public interface IBrasatecObservationSettings : IBrasatecInterface
    {
        /// <summary>
        /// Lists all supported observation settings parameter types owned by this instance.
        /// </summary>
        /// <returns>Returns an enumeration of observation settings parameter types.</returns>
        IEnumerable<ObservationParameterType> ListSupportedObservationParameterTypes();

        /// <summary>
        /// Creates an observation parameter of the given type.
        /// </summary>
        /// <param name="parameterType">The parameter type.</param>
        /// <returns>Returns an observation parameter.</returns>
        IObservationParameter CreateObservationParameter(ObservationParameterType parameterType);

        /// <summary>
        /// Get all observation parameter of observation settings.
        /// </summary>
        /// <returns>A list with observation parameters.</returns>
        IEnumerable<IObservationParameter> GetObservationParameters();

        /// <summary>
        /// Begins the get all observation parameter of observation settings.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginGetObservationParameters(AsyncCallback callback, object state);
        
        /// <summary>
        /// Begins the get all observation parameter of observation settings.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginGetObservationParameters(AsyncCallback callback);

        /// <summary>
        /// Ends getting all observation parameter of observation settings that was started with 
        /// BeginGetObservationParameters.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        /// <returns>A list with observation parameters.</returns>
        IEnumerable<IObservationParameter> EndGetObservationParameters(IAsyncResult asyncResult);

        /// <summary>
        /// Sets the observation parameters of observation settings.
        /// </summary>
        /// <param name="parameters">The observation parameters.</param>
        void SetObservationParameters(IEnumerable<IObservationParameter> parameters);

        /// <summary>
        /// Begins setting the observation parameters of observation settings.
        /// </summary>
        /// <param name="parameters">The observation parameters.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginSetObservationParameters(IEnumerable<IObservationParameter> parameters, AsyncCallback callback, object state);

        /// <summary>
        /// Begins setting the observation parameters of observation settings.
        /// </summary>
        /// <param name="parameters">The observation parameters.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginSetObservationParameters(IEnumerable<IObservationParameter> parameters, AsyncCallback callback);

        /// <summary>
        /// Ends setting the observation parameters of observation settings that was started with BeginSetObservationParameters.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndSetObservationParameters(IAsyncResult asyncResult);
    }
}
