using System;

using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Corrections
{
    /// <summary>
    /// The external IMU alignment parameter.
    /// </summary>
    public interface IImuCenteringAlignmentError : ICalibrationResult, IInstrumentError
    {
        /// <summary>
        /// Gets the yaw offset in decimal degrees.
        /// </summary>
        double Yaw { get; }
        /// <summary>
        /// Gets the pitch offset in decimal degrees.
        /// </summary>
        double Pitch { get; }
        /// <summary>
        /// Gets the roll offset in decimal degrees.
        /// </summary>
        double Roll { get; }
    }

    /// <summary>
    /// Reads calculated instrument errors. Check IsSupported for a type before calling GetError for
    /// it; each Begin overload pairs with EndGetError using the same type argument.
    /// </summary>
    public interface IBrasatecCorrectionValues : IBrasatecInterface
    {
        #region Querying Supported Instrument Error
        /// <summary>
        /// Check if calculation value is supported.
        /// </summary>
        /// <typeparam name="IInstrumentError">Implementation of <see cref="Brimeto.Brasatec.Interfaces.Corrections.IInstrumentError"/></typeparam>
        /// <returns>True if supported else False</returns>
        bool IsSupported<IInstrumentError>();
        #endregion

        #region GetError
        /// <summary>
        /// Gets the calculated error.
        /// </summary>
        TInstrumentError GetError<TInstrumentError>() where TInstrumentError : IInstrumentError;

        /// <summary>
        /// Begins getting the calculated error.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        System.IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback, object state) where TInstrumentError : IInstrumentError;

        /// <summary>
        /// Begins getting the calculated error.
        /// </summary>
        /// <param name="callback">The callback.</param>
        System.IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback) where TInstrumentError : IInstrumentError;

        /// <summary>
        /// Ends the get error that was started with BeginGetError.
        /// </summary>
        /// <typeparam name="TInstrumentError">The instrument error to request.</typeparam>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        /// <returns>An instance of the requested instrument error.</returns>
        TInstrumentError EndGetError<TInstrumentError>(System.IAsyncResult asyncResult) where TInstrumentError : IInstrumentError;
        #endregion
    }
}
