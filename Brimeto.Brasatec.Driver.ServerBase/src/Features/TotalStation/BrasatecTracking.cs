using System;
using System.Collections.Generic;
using TGBP = EvreMex;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    /// <summary>
    /// Tracking feature: switches the instrument into its tracking measurement mode and reports
    /// every tracking result the wrapper forwards while that mode is active.
    /// </summary>
    internal class BrasatecTracking : BrasatecTrackingBase
    {
        private readonly TSServerSensorBase _sensor;

        public BrasatecTracking(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc/>
        public override IEnumerable<TrackingMode> ListSupportedTrackingModes()
        {
            if (_sensor.Wrapper.SupportMeasureTracking())
            {
                yield return TrackingMode.Standard;
            }

            if (_sensor.Wrapper.SupportTracking10HzCalibrated() || _sensor.Wrapper.SupportTracking20HzCalibrated())
            {
                yield return TrackingMode.Fast;
            }
        }

        /// <inheritdoc/>
        public override bool IsTargetSupported(ITarget target)
        {
            return IsTargetSupported(target, TrackingMode.Standard);
        }

        /// <inheritdoc/>
        public override bool IsTargetSupported(ITarget target, TrackingMode speed)
        {
            return target != null && IsSupported(speed);
        }

        /// <inheritdoc/>
        public override void StartTracking()
        {
            StartTracking(TrackingMode.Standard);
        }

        /// <summary>
        /// Tracking counts as started when the wrapper reports the tracking measurement mode back
        /// through FireMeasurementModeChangedEvent.
        /// </summary>
        public override void StartTracking(TrackingMode speed)
        {
            _sensor.ThrowSensorErrors();

            if (!IsSupported(speed))
            {
                throw new ArgumentException(@"Tracking mode is not supported.", "speed");
            }

            if (TrackingState != TrackingState.Stopped)
            {
                throw new InvalidOperationException("Tracking is already running.");
            }

            TrackingState = TrackingState.Starting;
            try
            {
                TGBP.TSMeasurementMode mode = MapTrackingMode(speed);
                _sensor.Wrapper.SetTrackingMode(mode);
                _sensor.Wrapper.SetMeasurementMode(mode);
            }
            catch (CarpoException ex)
            {
                TrackingState = TrackingState.Stopped;
                throw CarpoExceptionMapper.MapException(ex);
            }
            catch
            {
                TrackingState = TrackingState.Stopped;
                throw;
            }
        }

        /// <summary>
        /// The instrument goes back to the standard precise mode that single measurements use.
        /// </summary>
        public override void StopTracking()
        {
            _sensor.ThrowSensorErrors();

            if (TrackingState == TrackingState.Stopped)
            {
                return;
            }

            TrackingState previousState = TrackingState;
            TrackingState = TrackingState.Stopping;
            try
            {
                _sensor.Wrapper.SetMeasurementMode(TGBP.TSMeasurementMode.TSMeasurementModeStandardPrecise);
            }
            catch (CarpoException ex)
            {
                TrackingState = previousState;
                throw CarpoExceptionMapper.MapException(ex);
            }
            catch
            {
                TrackingState = previousState;
                throw;
            }
        }

        /// <summary>
        /// Called by the callback for each measurement mode change of the instrument.
        /// </summary>
        public void FireMeasurementModeChangedEvent(TGBP.TSMeasurementMode mode)
        {
            if (mode == _sensor.Wrapper.GetTrackingMode())
            {
                if (TrackingState != TrackingState.Tracking)
                {
                    TrackingState = TrackingState.Tracking;
                }
            }
            else if (TrackingState != TrackingState.Stopped)
            {
                TrackingState = TrackingState.Stopped;
            }
        }

        /// <summary>
        /// Called by the callback for each result while the tracking mode is active. A result
        /// without angles marks the end of the tracking and is not reported.
        /// </summary>
        public void FireTrkEvent(TSMeasurementResults results)
        {
            if (TrackingState != TrackingState.Tracking || double.IsNaN(results.m_HA) || double.IsNaN(results.m_VA))
            {
                return;
            }

            var observations = new List<IObservation>();
            observations.Add(new AngleObservation(results.m_HA, results.m_VA));

            if (!double.IsNaN(results.m_HAAccuracy) && !double.IsNaN(results.m_VAAccuracy))
            {
                observations.Add(new AnglePrecisionObservation(results.m_HAAccuracy, results.m_VAAccuracy));
            }

            if (!double.IsNaN(results.m_SD))
            {
                observations.Add(new DistanceObservation(results.m_SD));
            }

            if (!double.IsNaN(results.m_SDStandardDeviation))
            {
                observations.Add(new DistancePrecisionObservation(results.m_SDStandardDeviation));
            }

            if (!double.IsNaN(results.m_TiltY) && !double.IsNaN(results.m_TiltX))
            {
                observations.Add(new TiltObservation(results.m_TiltY, results.m_TiltX));
            }

            var observationContainer = new ObservationContainer(observations);

            InvalidTrackingObservationsException exception = null;
            if (results.m_TiltOutOfRange || results.m_InvalidDistanceRange || results.m_TargetLost)
            {
                exception = new InvalidTrackingObservationsException(observationContainer, results.m_TiltOutOfRange, results.m_InvalidDistanceRange, results.m_TargetLost, false);
            }

            OnNewTrackingObservations(new TrackingObservationsEventArgs(observationContainer, exception));
        }

        /// <summary>
        /// Fast uses the 20 Hz tracking where the instrument has it, else the 10 Hz one.
        /// </summary>
        private TGBP.TSMeasurementMode MapTrackingMode(TrackingMode speed)
        {
            if (speed == TrackingMode.Fast)
            {
                return _sensor.Wrapper.SupportTracking20HzCalibrated()
                    ? TGBP.TSMeasurementMode.TSTracking20Hz
                    : TGBP.TSMeasurementMode.TSTracking10Hz;
            }

            return TGBP.TSMeasurementMode.TSTracking;
        }
    }
}
