/*
 * IMU surface of a receiver interface, built like IBrasatecElectronicBubble. Callers check
 * support, then get and set the InertialNavigationMode. They read the calibration age and set its
 * limit. ImuData is read either once through GetImuData or as a stream started and stopped by
 * StartStreamingImuData and StopStreamingImuData, which is reported through ImuDataChanged. Every
 * get, set, start and stop call also has Begin/End forms.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation
{
    public interface IBrasatecInertialNavigation : IBrasatecInterface
    {
        /// <summary>
        /// Gives the modes a caller may pass to SetInertialNavigationMode; IsSupported tests a
        /// single one.
        /// </summary>
        IEnumerable<InertialNavigationMode> ListSupportedInertialNavigationModes();

        bool IsSupported(InertialNavigationMode mode);

        InertialNavigationMode GetInertialNavigationMode();

        IAsyncResult BeginGetInertialNavigationMode(AsyncCallback callback, object state);

        IAsyncResult BeginGetInertialNavigationMode(AsyncCallback callback);

        InertialNavigationMode EndGetInertialNavigationMode(IAsyncResult asyncResult);

        /// <summary>
        /// Off is value 0, so a default-initialised InertialNavigationMode passed here means Off.
        /// </summary>
        void SetInertialNavigationMode(InertialNavigationMode mode);

        IAsyncResult BeginSetInertialNavigationMode(InertialNavigationMode mode, AsyncCallback callback, object state);

        IAsyncResult BeginSetInertialNavigationMode(InertialNavigationMode mode, AsyncCallback callback);

        void EndSetInertialNavigationMode(IAsyncResult asyncResult);

        /// <summary>
        /// Calibration-age members mirror those on IBrasatecElectronicBubble and share
        /// CalibrationAgeInformation.
        /// </summary>
        CalibrationAgeInformation GetCalibrationAgeInformation();

        IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback callback, object state);

        IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback callback);

        CalibrationAgeInformation EndGetCalibrationAgeInformation(IAsyncResult asyncResult);

        void SetCalibrationAgeLimit(int calibrationAgeLimit);

        IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback, object state);

        IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback);

        void EndSetCalibrationAgeLimit(IAsyncResult asyncResult);

        /// <summary>
        /// StreamingState and its changed event use the same StreamingState type as
        /// IBrasatecElectronicBubble and IBrasatecPositioning.
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        StreamingState StreamingState { get; }

        event EventHandler<ImuStateChangedEventArgs> ImuStateChanged;

        event EventHandler<ImuDataChangedEventArgs> ImuDataChanged;

        MotionSensorState ImuState { get; }

        ImuData GetImuData();

        IAsyncResult BeginGetImuData(AsyncCallback callback, object state);

        IAsyncResult BeginGetImuData(AsyncCallback callback);

        ImuData EndGetImuData(IAsyncResult asyncResult);

        /// <summary>
        /// Unlike the tilt stream, the IMU stream has no PositionRate overload.
        /// </summary>
        void StartStreamingImuData();

        IAsyncResult BeginStartStreamingImuData(AsyncCallback callback, object state);

        IAsyncResult BeginStartStreamingImuData(AsyncCallback callback);

        /// <summary>
        /// Completes either BeginStartStreamingImuData overload.
        /// </summary>
        void EndStartStreamingImuData(IAsyncResult asyncResult);

        void StopStreamingImuData();

        IAsyncResult BeginStopStreamingImuData(AsyncCallback callback, object state);

        /// <summary>
        /// The callback parameter is named asyncCallback here, as in the tilt stop overload, so
        /// callers passing it by name must use that name.
        /// </summary>
        IAsyncResult BeginStopStreamingImuData(AsyncCallback asyncCallback);

        void EndStopStreamingImuData(IAsyncResult asyncResult);
    }
}
