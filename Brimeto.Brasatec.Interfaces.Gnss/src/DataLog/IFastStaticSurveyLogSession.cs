using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// <para>Log session for a "Fast Static"-type survey. Extends ISurveyLogSession with function StartMeasurement.</para>
    /// </summary>
    /// <seealso cref="ISurveyLogSession"/>
    public interface IFastStaticSurveyLogSession : ISurveyLogSession
    {
        /// <summary>
        /// Starts a fast static measurement synchronously with the passed LogSettings.
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/> to do a fast static measurement</param>
        void StartMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// <para>Starts a fast static measurement asynchronously with the passed LogSettings</para>
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/> to do a fast static measurement</param>
        /// <param name="callback">Called when this function returns.</param>
        /// <param name="state">User object provided to specify this call</param>
        /// <returns>Async handle</returns>
        System.IAsyncResult BeginStartMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback, object state);

        /// <summary>
        /// Starts a fast static measurement asynchronously with the passed LogSettings
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/> to do a fast static measurement</param>
        /// <param name="callback">Called when this function returns.</param>
        /// <returns>Async handle</returns>
        System.IAsyncResult BeginStartMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback);

        /// <summary>
        /// <para>Waits for pending asynchronous call <see cref="M:IFastStaticSurveyLogSession.BeginStartMeasurement(LogSettings, AsyncCallback)"/> to complete</para>
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        void EndStartMeasurement(System.IAsyncResult asyncResult);

        /// <summary>
        /// Cancels a measurement synchronously with the passed LogSettings
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/></param>
        void CancelMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Cancels a measurement asynchronously with the passed LogSettings. It will complete always.
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/></param>
        /// <param name="callback">An optional asynchronous callback, to be called when the read is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param>
        /// <returns>Async handle</returns>
        System.IAsyncResult BeginCancelMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback, object state);

        /// <summary>
        /// Cancels a measurement asynchronously with the passed LogSettings. It will complete always.
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/></param>
        /// <param name="callback">An optional asynchronous callback, to be called when the read is complete.</param>
        /// <returns>Async handle</returns>
        System.IAsyncResult BeginCancelMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback);

        /// <summary>
        /// <para>Waits for pending asynchronous call <see cref="M:IFastStaticSurveyLogSession.BeginCancelMeasurement(LogSettings, AsyncCallback)"/> to complete</para>
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        void EndCancelMeasurement(System.IAsyncResult asyncResult);

        /// <summary>
        /// Stores a measurement synchronously with the passed LogSettings
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/></param>
        void StoreMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Stores a measurement asynchronously with the passed LogSettings
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/></param>
        /// <param name="callback">An optional asynchronous callback, to be called when the read is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param>
        /// <returns>Async handle</returns>
        System.IAsyncResult BeginStoreMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback, object state);

        /// <summary>
        /// Stores a measurement asynchronously with the passed LogSettings
        /// </summary>
        /// <param name="measureLogSettings">Log settings with <see cref="LogParameterType.LogFastStaticTime"/></param>
        /// <param name="callback">An optional asynchronous callback, to be called when the read is complete.</param>
        /// <returns>Async handle</returns>
        System.IAsyncResult BeginStoreMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback);

        /// <summary>
        /// <para>Waits for pending asynchronous call <see cref="M:IFastStaticSurveyLogSession.BeginStoreMeasurement(LogSettings, AsyncCallback)"/> to complete</para>
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        void EndStoreMeasurement(System.IAsyncResult asyncResult);
    }
}
