/*
 * Declares access to an electronic bubble's tilt readings: one read through GetTiltValues, or
 * streaming that the caller starts and stops. The StreamingState and ElectronicBubbleState
 * properties give the current status, and three events are declared alongside them for streaming
 * state, bubble state and tilt value changes. Calibration age can be read and its limit set. Every
 * operation has a blocking form and a Begin/End pair, where End takes the IAsyncResult that Begin
 * returned.
 */
using System;
namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
	public interface IBrasatecElectronicBubbleBeta : IBrasatecInterface
	{
		event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

		event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;

		event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;

		StreamingState StreamingState
		{
			get;
		}

		ElectronicBubbleState ElectronicBubbleState
		{
			get;
		}

		TiltValues GetTiltValues();

		IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback, object state);

		IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback);

		TiltValues EndGetTiltValues(IAsyncResult asyncResult);

		void StartStreamingTiltValues();

		IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback, object state);

		IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback);

		void EndStartStreamingTiltValues(IAsyncResult asyncResult);

		void StopStreamingTiltValues();

		IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback, object state);

		IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback);

		void EndStopStreamingTiltValues(IAsyncResult asyncResult);

		CalibrationAgeInformation GetCalibrationAgeInformation();

		IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback, object state);

		IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback);

		CalibrationAgeInformation EndGetCalibrationAgeInformation(IAsyncResult asyncResult);

		/// <summary>
		/// The limit is a plain int, and this contract fixes neither its unit nor an accepted
		/// range.
		/// </summary>
		void SetCalibrationAgeLimit(int calibrationAgeLimit);

		IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback, object state);

		IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback);

		void EndSetCalibrationAgeLimit(IAsyncResult asyncResult);
	}
}
