/*
 * Tilt-sensor surface of a receiver interface. GetTiltValues reads one sample.
 * StartStreamingTiltValues starts a stream delivered through TiltValuesChanged, and
 * StopStreamingTiltValues ends it; StreamingStateChanged and StreamingState track the stream. The
 * calibration age is read, and its limit set, through the remaining calls. Each operation also has
 * a Begin/End pair.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
  public interface IBrasatecElectronicBubble : IBrasatecInterface
  {
    event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

    StreamingState StreamingState { get; }

    event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;

    event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;

    MotionSensorState ElectronicBubbleState { get; }

    TiltValues GetTiltValues();

    IAsyncResult BeginGetTiltValues(AsyncCallback callback, object state);

    IAsyncResult BeginGetTiltValues(AsyncCallback callback);

    TiltValues EndGetTiltValues(IAsyncResult asyncResult);

    void StartStreamingTiltValues();

    IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback, object state);

    IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback);

    /// <summary>
    /// Same as the parameterless start, but with an explicit PositionRate for the stream.
    /// </summary>
    void StartStreamingTiltValues(PositionRate tiltRate);

    IAsyncResult BeginStartStreamingTiltValues(PositionRate tiltRate, AsyncCallback callback, object state);

    IAsyncResult BeginStartStreamingTiltValues(PositionRate tiltRate, AsyncCallback callback);

    /// <summary>
    /// Completes any of the four BeginStartStreamingTiltValues overloads, with or without a rate.
    /// </summary>
    void EndStartStreamingTiltValues(IAsyncResult asyncResult);

    void StopStreamingTiltValues();

    IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback, object state);

    IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback);

    void EndStopStreamingTiltValues(IAsyncResult asyncResult);

    CalibrationAgeInformation GetCalibrationAgeInformation();

    IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback callback, object state);

    IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback callback);

    CalibrationAgeInformation EndGetCalibrationAgeInformation(IAsyncResult asyncResult);

    /// <summary>
    /// The limit is a plain int; this interface puts no unit or range on it.
    /// </summary>
    void SetCalibrationAgeLimit(int calibrationAgeLimit);

    IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback, object state);

    IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback);

    void EndSetCalibrationAgeLimit(IAsyncResult asyncResult);
  }
}
