/*
 * Declares a tilt-measurement positioning contract: positioning starts and stops either by a
 * blocking call or by a Begin/End pair, and results arrive through events rather than return
 * values.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Unlike IBrasatecPositioning, StartPositioning takes no settings, and calibration state can only
    /// be read synchronously.
    /// </summary>
    public interface IBrasatecTiltedMeasurementBeta : IBrasatecInterface
    {
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        StreamingState CurrentStreamingState { get; }

        TiltSensorCalibrationState GetTiltSensorCalibrationState();

        event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        void StartPositioning(double reducedAntennaHeight);

        /// <summary>
        /// Follows the Begin/End asynchronous pattern: the returned IAsyncResult is passed to
        /// EndStartPositioning to finish the call.
        /// </summary>
        IAsyncResult BeginStartPositioning(double reducedAntennaHeight, AsyncCallback callback, object state);

        IAsyncResult BeginStartPositioning(double reducedAntennaHeight, AsyncCallback callback);

        void EndStartPositioning(IAsyncResult asyncResult);

        void StopPositioning();

        /// <summary>
        /// The returned IAsyncResult is passed to EndStopPositioning to complete the stop.
        /// </summary>
        IAsyncResult BeginStopPositioning(AsyncCallback callback, object state);

        IAsyncResult BeginStopPositioning(AsyncCallback callback);

        void EndStopPositioning(IAsyncResult asyncResult);
    }
}
