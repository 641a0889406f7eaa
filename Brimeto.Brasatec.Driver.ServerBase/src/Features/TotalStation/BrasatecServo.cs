/*
 * Drives the instrument's servo turn-to. Callers discover supported parameter and feature types,
 * create default parameters and features, then call TurnTo, which reduces the parameter and
 * optional speed and servo-focus features to two angles, a slope distance and a speed passed to
 * the wrapper in one call. TurnToState reads Running for that call and Stopped afterwards,
 * whatever the outcome. Wrapper failures are translated by CarpoExceptionMapper, and a cancel
 * reported by the instrument becomes OperationCanceledException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Servo;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation {
    internal class BrasatecServo : BrasatecServoBase {
        private readonly TSServerSensorBase _sensor;

        public BrasatecServo(TSServerSensorBase sensor) {
            _sensor = sensor;
        }

        public override ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType) {
            // TurnTo features are the same independent of the chosen Sensor type
            var maxServoSpeed = _sensor.Wrapper.GetMaxServoSpeed();
            // The maximum servo speed is queried before the switch, so every requested type,
            // including ServoFocus and unknown ones, costs a wrapper call; only Speed uses it.
            switch (turnToFeatureType) {
                case TurnToFeatureType.ServoFocus: {
                        return new TurnToFeatureServoFocus();
                    }
                case TurnToFeatureType.Speed: {
                        return new TurnToFeatureSpeed(maxServoSpeed);
                    }
                default: {
                        throw new ArgumentException(@"TurnToFeatureType is not known.", "turnToFeatureType");
                    }
            }
        }

        /// <summary>
        /// Wraps a bare parameter in TurnToSettings and delegates; the sensor error check precedes
        /// the null check here, the reverse of the other overload.
        /// </summary>
        public override void TurnTo(ITurnToParameter parameter) {
            _sensor.ThrowSensorErrors();

            if (parameter == null) {
                throw new ArgumentNullException("parameter");
            }

            TurnTo(new TurnToSettings(parameter));
        }

        public override void TurnTo(TurnToSettings turnToSettings) {
            if (turnToSettings == null) {
                throw new ArgumentNullException("turnToSettings");
            }

            _sensor.ThrowSensorErrors();

            try {
                TurnToState = TurnToState.Running;
                _sensor.Wrapper.ResetLockState();
                var par = turnToSettings.Parameter;

                // Features are materialised once; when several share a type only the first is
                // used, and one not implementing the expected interface is ignored.
                var features = turnToSettings.Features.ToList();
                var servoFocusFeature = features.FirstOrDefault(f => f.Type == TurnToFeatureType.ServoFocus) as ITurnToFeatureServoFocus;
                var turnToSpeed = features.FirstOrDefault(f => f.Type == TurnToFeatureType.Speed) as ITurnToFeatureSpeed;
                // NaN marks a value that was not supplied: a HorizontalAngle parameter of 1.2 with
                // no features reaches the wrapper as (1.2, NaN, NaN, NaN).
                var servoSpeed = turnToSpeed != null ? turnToSpeed.Speed : double.NaN;
                var slopeDist = servoFocusFeature != null ? servoFocusFeature.SlopeDistance : double.NaN;

                var horAngle = double.NaN;
                var verAngle = double.NaN;
                // A parameter type outside these three leaves both angles NaN.
                switch (par.Type) {
                    case TurnToParameterType.Angle:
                        var turnToAngle = (TurnToParameterAngle) par;
                        horAngle = turnToAngle.Angles.HorizontalAngle;
                        verAngle = turnToAngle.Angles.VerticalAngle;
                        break;
                    case TurnToParameterType.VerticalAngle:
                        var turnToVerAngle = (TurnToParameterVerticalAngle)par;
                        verAngle = turnToVerAngle.VerticalAngle;
                        break;
                    case TurnToParameterType.HorizontalAngle:
                        var turnToHorAngle = (TurnToParameterHorizontalAngle)par;
                        horAngle = turnToHorAngle.HorizontalAngle;
                        break;
                }

                _sensor.Wrapper.TurnToWithAutoFocusAndSpeed(horAngle, verAngle, slopeDist, servoSpeed);

                // After a turn to can not be performed. A client can cancel a turn to using the dialogs of the sensor
                // In this case a respectively exception should be thrown.
                if (_sensor.Wrapper.GetCancel()) {
                    throw new OperationCanceledException("Turn to has been canceled.");
                }

            } catch (CarpoException exception) {
                // OperationCanceledException is not a CarpoException, so it passes this catch
                // unchanged; the finally block still resets TurnToState.
                throw CarpoExceptionMapper.MapException(exception);
            } finally {
                TurnToState = TurnToState.Stopped;
            }
        }

        public override void CancelTurnTo() {
            _sensor.ThrowSensorErrors();

            try {
                // Only stops the motion on the instrument; TurnToState is reset by the running
                // TurnTo's finally block.
                _sensor.Wrapper.StopTurnToWithSpeed();
            } catch (CarpoException exception) {
                throw CarpoExceptionMapper.MapException(exception);
            }
        }

        public override IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes() {
            yield return TurnToParameterType.Angle;
            yield return TurnToParameterType.HorizontalAngle;
            yield return TurnToParameterType.VerticalAngle;
        }

        public override IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType) {
            // As an iterator, this check and its ArgumentException are deferred until enumeration.
            // Every supported type then offers the same features, Speed before ServoFocus, each
            // only if the wrapper reports the capability.
            if (!IsSupported(turnToParameterType)) {
                throw new ArgumentException("Given TurnToParameterType is not supported", "turnToParameterType");
            }

            switch (turnToParameterType) {
                case TurnToParameterType.Angle:
                case TurnToParameterType.HorizontalAngle:
                case TurnToParameterType.VerticalAngle:
                    if (_sensor.Wrapper.SupportServoSpeed()) {
                        yield return TurnToFeatureType.Speed;
                    }

                    if (_sensor.Wrapper.SupportServoFocus()) {
                        yield return TurnToFeatureType.ServoFocus;
                    }
                    break;
            }
        }

        public override ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType) {
            // Not an iterator, so unlike the list method an unsupported type throws at the call.
            if (!IsSupported(turnToParameterType)) {
                throw new ArgumentException("Given TurnToParameteType is not supported.", "turnToParameterType");
            }

            switch (turnToParameterType) {
                case TurnToParameterType.Angle:
                    // Angle and VerticalAngle get the same default constructor values;
                    // HorizontalAngle uses its parameterless constructor.
                    return new TurnToParameterAngle(0d, Math.PI);
                case TurnToParameterType.HorizontalAngle:
                    return new TurnToParameterHorizontalAngle();
                case TurnToParameterType.VerticalAngle:
                    return new TurnToParameterVerticalAngle(0d, Math.PI);
                default:
                    throw new ArgumentException("TurnToParameterType not found.", "turnToParameterType");
            }
        }
    }
}
