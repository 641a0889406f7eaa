/*
 * Runs single total-station measurements through the sensor's wrapper and turns the raw results
 * into observation containers. Callers first ask which measurement types and parameters are
 * supported. They then pass settings to Measure, which validates them, checks that a target exists
 * when one is needed, marks the measurement as Starting and hands off to DoMeasure. DoMeasure sets
 * the instrument's measurement mode and, for target measurements, its standard deviation, then
 * measures and reads the results back into _lastMeasurement. CancelMeasure shares MeasurementState
 * with Measure and stops the instrument only while that state is Starting. Wrapper errors arrive
 * as CarpoException and are translated into driver exceptions.
 */
using System.Collections.Generic;
using System.Linq;
using TGBP = EvreMex;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecMeasurement : BrasatecMeasurementBase
    {
        /// <summary>
        /// Standard deviation sent to the instrument for target measurements when the settings
        /// carry no distance precision parameter. It is used only if the wrapper supports target
        /// standard deviation.
        /// </summary>
        private const double DefaultStdDev = 0.003;

        private readonly TSServerSensorBase _sensor;
        /// <summary>
        /// Results of the most recent measurement. They are overwritten on each call, including
        /// calls that go on to throw.
        /// </summary>
        private TSMeasurementResults _lastMeasurement;

        public BrasatecMeasurement(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc/>
        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes()
        {
            yield return MeasurementType.SingleObservation;
            yield return MeasurementType.SingleObservationTarget;
        }

        /// <inheritdoc/>
        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType)
        {
            // This is an iterator, so these checks and the wrapper queries run only when the
            // caller enumerates the result, not when the method is called. An unsupported type
            // throws at that point.
            if (!IsSupported(measurementType))
            {
                throw new System.ArgumentException(@"Given measurement type is not supported.", "Measurement type");
            }

            // Each parameter is listed only when the wrapper reports the matching capability. A
            // plain observation on an instrument without coarse measuring therefore lists no
            // parameters at all.
            if (measurementType == MeasurementType.SingleObservation)
            {
                if (_sensor.Wrapper.SupportMeasureCoarse())
                {
                    yield return MeasurementParameterType.Mode;    
                }
            }
            else if (measurementType == MeasurementType.SingleObservationTarget)
            {
                if (_sensor.Wrapper.SupportTargetWithStandardDeviation())
                {
                    yield return MeasurementParameterType.DistancePrecision;
                }

                if (_sensor.Wrapper.SupportMeasureCoarse())
                {
                    yield return MeasurementParameterType.Mode;
                }
            }
            else
            {
                throw new System.ArgumentException(@"Unsupported measurement type.", "Measurement type");
            }
        }

        /// <inheritdoc/>
        public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType)
        {
            // The distance precision parameter is built from the instrument's current minimum,
            // maximum and last used values, so its range reflects what the wrapper reports at
            // creation time.
            if ((measurementParameterType == MeasurementParameterType.DistancePrecision)
                && _sensor.Wrapper.SupportTargetWithStandardDeviation())
            {
                var minDistance = _sensor.Wrapper.GetMinStandardDeviation();
                var maxDistance = _sensor.Wrapper.GetMaxStandardDeviation();
                var lastDistance = _sensor.Wrapper.GetLastStandardDeviation();
                return new MeasurementParameterDistancePrecision(lastDistance, minDistance, maxDistance);
            }

            // The Mode parameter type is served by a MeasurementParameterSpeed object. It is
            // available only with coarse measuring support.
            if ((measurementParameterType == MeasurementParameterType.Mode) && _sensor.Wrapper.SupportMeasureCoarse())
            {
                return new MeasurementParameterSpeed();
            }

            // Any other type ends here, as does a known type whose capability the wrapper lacks.
            throw new System.ArgumentException(@"Unsupported measurement parameter type.", "measurementParameterType");
        }

        /// <inheritdoc/>
        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            // The finally block returns MeasurementState to Ready on every exit. This includes
            // validation failures that throw before the state was ever set to Starting.
            try
            {
                if (measurementSettings == null)
                {
                    throw new System.ArgumentNullException("measurementSettings");
                }

                // Pending sensor errors are raised before any validation or instrument access.
                _sensor.ThrowSensorErrors();

                if (measurementSettings.MeasurementType != MeasurementType.SingleObservation
                    && measurementSettings.MeasurementType != MeasurementType.SingleObservationTarget)
                {
                    throw new System.ArgumentException(@"Specified measurement type is not supported", "measurementSettings");
                }

                // A distance precision parameter gets its own message here, even though the
                // generic check below would reject it as well.
                if (measurementSettings.MeasurementParameters.OfType<IMeasurementParameterDistancePrecision>().Any()
                    && !_sensor.Wrapper.SupportTargetWithStandardDeviation())
                {
                    throw new System.ArgumentException("Parameter IMeasurementParameterDistancePrecision not supported.", "measurementSettings");
                }

                // The sequence is lazy, so each Contains call below re-runs the iterator and
                // queries the wrapper again. A parameter whose type is not listed fails here, e.g.
                // Mode on an instrument without coarse measuring.
                var availableParameterTypes = ListSupportedMeasurementParameterTypes(measurementSettings.MeasurementType);
                var invalidSettings = measurementSettings.MeasurementParameters.Any(p => !availableParameterTypes.Contains(p.Type));
                if (invalidSettings)
                {
                    throw new System.ArgumentException("Measurement settings contain parameters which are not in the list of supported types.", "measurementSettings");
                }

                // The target is read only to check that one exists; it is not passed on to
                // DoMeasure.
                var brasatecTargets = _sensor.GetInterface<IBrasatecTargets>(InterfaceTypeTotalStation.Target);

                ITarget target = brasatecTargets.GetTarget();
                // A plain angle observation may proceed without a target.
                if (target == null && measurementSettings.MeasurementType == MeasurementType.SingleObservationTarget)
                {
                    throw new NoTargetConfiguredException();
                }

                // The state is set just before the instrument is touched, so CancelMeasure can
                // stop it. CancelMeasure does nothing in any other state.
                MeasurementState = MeasurementState.Starting;

                var observationContainer = DoMeasure(measurementSettings);

                return observationContainer;
            }
            finally
            {
                MeasurementState = MeasurementState.Ready;
            }
        }

        /// <inheritdoc/>
        public override void CancelMeasure()
        {
            // If sensor errors are pending, this throws before the state check and no stop is
            // attempted.
            _sensor.ThrowSensorErrors();

            try
            {
                // Cancelling while no measurement is Starting does nothing.
                if (MeasurementState == MeasurementState.Starting)
                {
                    MeasurementState = MeasurementState.Stopping;
                    _sensor.Wrapper.StopMeasure();
                }
            }
            catch (CarpoException ex)
            {
                // A failed stop restores Starting so a later cancel can try again. Measure's
                // finally still resets the state to Ready once the measurement returns.
                MeasurementState = MeasurementState.Starting;
                throw CarpoExceptionMapper.MapException(ex);
            }
            catch
            {
                MeasurementState = MeasurementState.Starting;
                throw;
            }
        }

        /// <summary>
        /// Maps the Measurement Mode of TGBP Project to TSMeasurementMode
        /// </summary>
        private static TGBP.TSMeasurementMode MapMeasurementMode(MeasurementMode mode)
        {
            // Normal maps to the precise standard mode and Fast to the fast standard mode. Any
            // other value throws, and DoMeasure lets that exception propagate.
            switch (mode)
            {
                case MeasurementMode.Normal:
                    return TGBP.TSMeasurementMode.TSMeasurementModeStandardPrecise;

                case MeasurementMode.Fast:
                    return TGBP.TSMeasurementMode.TSMeasurementModeStandardFast;

                default:
                    throw new System.ArgumentException(@"Speed cannot be mapped to a measurement mode.", "mode");
            }
        }

        /// <summary>
        /// Maps an Exception that ocurred during measurement to the corresponding Exception
        /// </summary>
        private static System.Exception MapMeasurementException(CarpoException exception)
        {
            // The three target-related error codes get dedicated exceptions that carry the
            // instrument's message. Every other code goes through the general mapper.
            switch (exception.ErrorCode)
            {
                case (int)CarpoErrorCodes.SurveyTools_E_NoTarget:
                    return new NoTargetException(exception.Message);

                case (int)CarpoErrorCodes.SurveyTools_E_TargetLost:
                    return new TargetLostException(exception.Message);

                case (int)CarpoErrorCodes.SurveyTools_E_WrongTargetID:
                    return new WrongTargetIdException(exception.Message);

                default:
                    return CarpoExceptionMapper.MapException(exception);
            }
        }

        private IObservationContainer DoMeasure(MeasurementSettings measurementSettings)
        {
            try
            {
                var observations = new List<IObservation>();

                // The current mode decides whether a measurement is allowed at all. Only the two
                // standard modes proceed; any other mode falls through to the
                // OperationNotSupportedException after the switch.
                TGBP.TSMeasurementMode lastMode = _sensor.Wrapper.GetMeasurementMode();

                switch ( lastMode)
                {
                    case TGBP.TSMeasurementMode.TSMeasurementModeStandardPrecise:
                    case TGBP.TSMeasurementMode.TSMeasurementModeStandardFast:

                        // The mode is overridden only when coarse measuring is supported and a
                        // mode parameter is present; if several are present, the first one wins.
                        TGBP.TSMeasurementMode newMeasurementMode = TGBP.TSMeasurementMode.TSMeasurementModeStandardPrecise; // Normal Mode
                        if (_sensor.Wrapper.SupportMeasureCoarse())
                        {
                            var modeParameter = measurementSettings.MeasurementParameters.OfType<IMeasurementParameterMode>().FirstOrDefault();
                            if (modeParameter != null)
                            {
                                newMeasurementMode = MapMeasurementMode(modeParameter.Mode);
                            }
                        }

                        // The mode is written on every measurement, so an earlier Fast setting
                        // does not carry over when no mode parameter is given.
                        _sensor.Wrapper.SetMeasurementMode(newMeasurementMode);

                        if (measurementSettings.MeasurementType == MeasurementType.SingleObservationTarget)
                        {
                            // Example: with support and no precision parameter the instrument gets
                            // 0.003; with a parameter of 0.001 it gets 0.001. Without support, no
                            // value is sent.
                            if (_sensor.Wrapper.SupportTargetWithStandardDeviation())
                            {
                                double desiredStdDev = DefaultStdDev;
                                var distancePrecisionParameter = measurementSettings.MeasurementParameters.OfType<IMeasurementParameterDistancePrecision>().FirstOrDefault();
                                if (distancePrecisionParameter != null)
                                {
                                    desiredStdDev = distancePrecisionParameter.StandardDeviation;
                                }
                  
                                _sensor.Wrapper.SetStandardDeviation(desiredStdDev);
                            }

                            // A failed standard deviation is not fatal. The flag is kept, the
                            // results are still read, and the failure is reported at the end
                            // through InvalidMeasurementException along with the observations.
                            bool invalidStdDeviation = false;

                            try
                            {
                                // A false return means the measurement did not complete and is
                                // reported as a timeout.
                                if (!_sensor.Wrapper.Measure())
                                {  
                                    throw new OperationTimeoutException("Measurement not completed.");
                                }
                            }
                            catch (CarpoException exception)
                            {
                                if (exception.ErrorCode == (int)CarpoErrorCodes.SurveyTools_E_FailedStdDeviation)
                                {
                                    invalidStdDeviation = true;
                                }
                                else
                                {
                                    throw MapMeasurementException(exception);
                                }
                            }

                            // Results are read even after a standard deviation failure has been
                            // swallowed.
                            _lastMeasurement = _sensor.Wrapper.GetMeasurementResults();

                            // Replaces whatever the instrument reported for this flag with the
                            // outcome of the Measure call above.
                            _lastMeasurement.m_InvalidStandardDeviation = invalidStdDeviation;

                            // A lost target throws before any observation is built, so no partial
                            // data is returned.
                            if (_lastMeasurement.m_TargetLost)
                            {
                                throw new TargetLostException("Target lost.");
                            }

                            // Angles and slope distance are always added. Angle precision and tilt
                            // are added only when both of their values are numbers, and distance
                            // precision only when it is not NaN.
                            observations.Add(new AngleObservation(_lastMeasurement.m_HA, _lastMeasurement.m_VA));

                            if (!System.Double.IsNaN(_lastMeasurement.m_HAAccuracy) && !System.Double.IsNaN(_lastMeasurement.m_VAAccuracy))
                            {
                                observations.Add(new AnglePrecisionObservation(_lastMeasurement.m_HAAccuracy, _lastMeasurement.m_VAAccuracy));
                            }

                            observations.Add(new DistanceObservation(_lastMeasurement.m_SD));

                            if (!System.Double.IsNaN(_lastMeasurement.m_SDStandardDeviation))
                            {
                                observations.Add(new DistancePrecisionObservation(_lastMeasurement.m_SDStandardDeviation));
                            }

                            if (!System.Double.IsNaN(_lastMeasurement.m_TiltY) && !System.Double.IsNaN(_lastMeasurement.m_TiltX))
                            {
                                observations.Add(new TiltObservation(_lastMeasurement.m_TiltY, _lastMeasurement.m_TiltX));
                            }

                            var observationContainer = new ObservationContainer(observations);

                            bool distanceRange = _lastMeasurement.m_InvalidDistanceRange;
                            bool stdDeviation = _lastMeasurement.m_InvalidStandardDeviation;
                            bool tiltRange = _lastMeasurement.m_TiltOutOfRange;

                            // Any of the three flags rejects the measurement, but the full
                            // container still reaches the caller inside the exception. For
                            // example, a failed standard deviation with valid angles and distance
                            // yields an InvalidMeasurementException that holds those observations.
                            if (distanceRange || stdDeviation || tiltRange)
                            {
                                throw new InvalidMeasurementException(observationContainer, tiltRange, stdDeviation, distanceRange);
                            }

                            return observationContainer;
                        }

                        if (measurementSettings.MeasurementType == MeasurementType.SingleObservation)
                        {
                            // This is the angle-only path: no distance or standard deviation is
                            // measured, so only the tilt flag can invalidate the result.
                            _sensor.Wrapper.MeasureAngles();
                            _lastMeasurement = _sensor.Wrapper.GetMeasurementResults();

                            observations.Add(new AngleObservation(_lastMeasurement.m_HA, _lastMeasurement.m_VA));

                            if (!System.Double.IsNaN(_lastMeasurement.m_HAAccuracy) && !System.Double.IsNaN(_lastMeasurement.m_VAAccuracy))
                            {
                                observations.Add(new AnglePrecisionObservation(_lastMeasurement.m_HAAccuracy, _lastMeasurement.m_VAAccuracy));
                            }

                            if (!System.Double.IsNaN(_lastMeasurement.m_TiltY) && !System.Double.IsNaN(_lastMeasurement.m_TiltX))
                            {
                                observations.Add(new TiltObservation(_lastMeasurement.m_TiltY, _lastMeasurement.m_TiltX));
                            }

                            var observationContainer = new ObservationContainer(observations);

                            bool tiltRange = _lastMeasurement.m_TiltOutOfRange;

                            if (tiltRange)
                            {
                                throw new InvalidMeasurementException(observationContainer, tiltRange, false, false);
                            }
                        
                            return observationContainer;
                           
                        }
                 
                        // Reached when the settings name neither handled type. Measure rejects
                        // such types, so only a direct caller would get this empty container.
                        var container = new ObservationContainer( observations);
                        return container;
                    
                }
                
                // Reached whenever the instrument reports any mode other than the two standard
                // ones.
                throw new OperationNotSupportedException("Cannot start a measurement while tracking is active.");
            }
            catch (CarpoException ex)
            {
                // Translates CarpoExceptions thrown by wrapper calls outside the inner handler,
                // such as reading or setting the mode or reading results.
                throw MapMeasurementException(ex);
            }
        }
    }

}
