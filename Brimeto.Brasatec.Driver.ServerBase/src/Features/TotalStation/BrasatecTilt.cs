/*
 * Tracks the instrument's tilt state and values. FireTiltEvent is fed raw device states and
 * publishes the mapped state and values through state-changed and tilt-changed events.
 * _lastLevelTilt caches the latest reading, and GetTilt returns that cache after asking the
 * wrapper for an idle tilt update. Starting and stopping streaming toggle leveling data on the
 * wrapper and the shared _updateTilt flag. That flag is passed to GetIdleTilt and decides whether
 * FireTiltEvent raises tilt-changed events.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon.Interfaces.Tilt;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Tilt;
using TGBPProject = EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecTilt : BrasatecTiltBase
    {
        private readonly TSServerSensorBase _sensor;
        /// <summary>
        /// Null until the first FireTiltEvent call; GetTilt returns it as is.
        /// </summary>
        private LevelTilt _lastLevelTilt;
        /// <summary>
        /// True only after streaming has started and until it is stopped; it gates tilt-changed
        /// events.
        /// </summary>
        private bool _updateTilt;

        public BrasatecTilt(TSServerSensorBase sensor)
        {
            _sensor = sensor;
            _updateTilt = false;
        }

        public override IEnumerable<TiltState> ListSupportedTiltStates()
        {
            yield return TiltState.Ready;
            yield return TiltState.NotReady;
            yield return TiltState.Unknown;
            
            // NeedsCalibration and RestoreIncline are offered only when the wrapper supports them.
            // These are the calibrating and restoring states that FireTiltEvent can produce.
            if (_sensor.Wrapper.SupportNeedsCalibrationTiltState())
            {
                yield return TiltState.NeedsCalibration;
                yield return TiltState.RestoreIncline;
            }
        }

        /// <inheritdoc/>
        public override LevelTilt GetTilt()
        {
            _sensor.ThrowSensorErrors();
            
            try
            {
                // The wrapper call's result is not used. The returned value is the one cached by
                // the most recent FireTiltEvent, so it is null before any event has arrived.
                _sensor.Wrapper.GetIdleTilt(_updateTilt);
            }
            catch (CarpoException exception)
            {
                throw CarpoExceptionMapper.MapException(exception);
            }

            return _lastLevelTilt;
        }

        /// <inheritdoc/>
        public override void StartStreamingTiltValues()
        {
            _sensor.ThrowSensorErrors();
            
            try
            {
                StreamingState = StreamingState.Starting;

                _sensor.Wrapper.EnableLevelingData(true);
                // The flag is set only after leveling data is enabled, so a failure leaves it
                // false and the state Stopped.
                _updateTilt = true;

                StreamingState = StreamingState.Running;
            }
            catch (CarpoException exception)
            {
                StreamingState = StreamingState.Stopped;

                // Error code 2000 is reported as SensorBusyException instead of going through the
                // general mapping.
                if (exception.ErrorCode == 2000)
                {
                    throw new SensorBusyException(exception.Message, exception);
                }

                throw CarpoExceptionMapper.MapException(exception);
            }
            catch
            {
                StreamingState = StreamingState.Stopped;
                throw;
            }
        }

        /// <inheritdoc/>
        public override void StopStreamingTiltValues()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                StreamingState = StreamingState.Stopping;
                _sensor.Wrapper.EnableLevelingData(false);
                _updateTilt = false;
                StreamingState = StreamingState.Stopped;
            }
            catch (CarpoException exception)
            {
                // A failed stop restores Running. _updateTilt stays true, because it is cleared
                // only after the wrapper call succeeds.
                StreamingState = StreamingState.Running;
                throw CarpoExceptionMapper.MapException(exception);
            }
            catch 
            {
                StreamingState = StreamingState.Running;
                throw;
            }
        }

        internal void FireTiltEvent(TGBPProject.TiltState tiltState, double tiltX, double tiltY, bool onlyTiltData)
        {
            TiltState state;

            switch (tiltState)
            {
                case TGBPProject.TiltState.TiltStateTILT_ON:
                case TGBPProject.TiltState.TiltStateTILT_ONE_TIME:
                    state = TiltState.Ready;
                    // The tilt limit check can downgrade Ready to NotReady.
                    state = CheckTiltState(state, tiltX, tiltY, onlyTiltData);
                    break;
                case TGBPProject.TiltState.TiltStateVERTICAL_UPDATING:
                    state = TiltState.Unknown;
                    break;
                case TGBPProject.TiltState.TiltStateTILT_OVERRANGE:
                case TGBPProject.TiltState.TiltStateTILT_NOSERVICE:
                    state = TiltState.NotReady;
                    break;
                case TGBPProject.TiltState.TiltStateTILT_CALIBRATING:
                    state = TiltState.NeedsCalibration;
                    break;
                case TGBPProject.TiltState.TiltStateTILT_RESTORING:
                    state = TiltState.RestoreIncline;
                    break;
                default:
                    state = TiltState.Unknown;
                    break;
            }

            // The state-changed event fires on the first call and whenever the mapped state
            // differs from the cached one, not on every reading.
            if (_lastLevelTilt == null || !state.Equals(_lastLevelTilt.State))
            {
                OnTiltStateChanged(new TiltStateChangedEventArgs(state));
            }

            _lastLevelTilt = new LevelTilt(state, tiltY, tiltX);

            // Tilt values are published only while streaming; otherwise they are just cached.
            if (_updateTilt)
            {
                OnTiltChanged(new TiltChangedEventArgs(_lastLevelTilt));
            }
        }

        private TiltState CheckTiltState(TiltState tiltState, double tiltX, double tiltY, bool onlyTiltData)
        {
            var retVal = tiltState;

            // The limit applies only when the event carries only tilt data and the device reported
            // Ready. Example: a tiltX of 0.002 exceeds 0.0012566370614359172 and gives NotReady,
            // while a tiltX of 0.001 with a tiltY of -0.001 stays Ready, since absolute values are
            // compared.
            if (onlyTiltData && tiltState == TiltState.Ready)
            {
                if (System.Math.Abs(tiltX) > 0.0012566370614359172 || System.Math.Abs(tiltY) > 0.0012566370614359172)
                {
                    retVal = TiltState.NotReady;
                }
            }

            return retVal;
        }
    }
}
