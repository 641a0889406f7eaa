/*
 * Keeps the instrument's idle angles and, when streaming is on, raises an event for each new
 * value. FireIdleAngleEvent receives each reported angle pair, stores it as the latest value and
 * raises the event only while streaming is enabled. GetIdleAnglesSynchronized asks the wrapper for
 * angles and returns the stored value, so it depends on that callback having run during the
 * request. The start and stop methods move CurrentStreamingState through a transitional state and
 * put it back where it was if the wrapper call fails.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.TotalStation;

using CE = Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecIdleAngles : SynchronizedBrasatecIdleAnglesBase
    {
        private readonly TSServerSensorBase _sensor;

        /// <summary>
        /// Latest angles stored by FireIdleAngleEvent; the single value that both polling and
        /// streaming read.
        /// </summary>
        private SphericalAngles _lastIdleAngle;

        /// <summary>
        /// Decides whether callbacks raise events; it changes only after the wrapper call succeeds,
        /// so no events are raised for a failed enable.
        /// </summary>
        private bool _streamIdleAngles;

        public BrasatecIdleAngles(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        internal void FireIdleAngleEvent(double horizontalAngle, double verticalAngle)
        {
            // The value is stored even while streaming is off, because GetIdleAnglesSynchronized
            // reads it after polling.
            _lastIdleAngle = new SphericalAngles(horizontalAngle, verticalAngle);

            if (_streamIdleAngles)
            {
                OnIdleAnglesChanged(_sensor, new IdleAnglesEventArgs(_lastIdleAngle));
            }
        }

        protected override SphericalAngles GetIdleAnglesSynchronized()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                // If no callback has ever run, the field still holds its default value and that
                // value is returned.
                _sensor.Wrapper.GetIdleAngles();

                // FireIdleAngleEvent set _lastIdleAngle in synchronized callback;
                // no thread synchronization required here
                return _lastIdleAngle;
            }
            catch (CE.CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        protected override void StartStreamingIdleAnglesSynchronized()
        {
            try
            {
                // Enabling skips ThrowSensorErrors, so it reaches the wrapper even when the sensor
                // has pending errors.
                CurrentStreamingState = StreamingState.Starting;
                _sensor.Wrapper.EnableIdleAngles(true);
                _streamIdleAngles = true;
                CurrentStreamingState = StreamingState.Started;
            }
            catch (CE.CarpoException ex)
            {
                // Any failure sends the state back to Stopped; the flag is still false because it
                // is set only after the enable call.
                CurrentStreamingState = StreamingState.Stopped;
                throw CarpoExceptionMapper.MapException(ex);
            }
            catch
            {
                CurrentStreamingState = StreamingState.Stopped;
                throw;
            }
        }

        protected override void StopStreamingIdleAnglesSynchronized()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                CurrentStreamingState = StreamingState.Stopping;
                _sensor.Wrapper.EnableIdleAngles(false);
                _streamIdleAngles = false;
                CurrentStreamingState = StreamingState.Stopped;
            }
            catch (CE.CarpoException ex)
            {
                // Any failure sends the state back to Started; the flag stays true, so events keep
                // being raised.
                CurrentStreamingState = StreamingState.Started;
                throw CarpoExceptionMapper.MapException(ex);
            }
            catch
            {
                CurrentStreamingState = StreamingState.Started;
                throw;
            }
        }
    }
}
