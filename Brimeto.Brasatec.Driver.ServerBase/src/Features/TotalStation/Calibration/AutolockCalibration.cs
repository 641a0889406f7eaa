using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using CalibrationParameterIgnoreWarning = Brimeto.Brasatec.DriverCommon.Interfaces.Calibration.CalibrationParameterIgnoreWarning;
using CalibrationParameterType = Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType;
using CalibrationState = Brimeto.Brasatec.Interfaces.Calibration.CalibrationState;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Calibration
{
    /// <summary>
    /// AutolockCalibration
    /// </summary>
    internal class AutolockCalibration : Interfaces.TotalStation.Calibration.AutolockCalibration
    {
        // ReSharper disable once InconsistentNaming
        private readonly TSServerSensorBase _sensor;
        // ReSharper disable once InconsistentNaming
        private readonly BrasatecCalibrationBase _calibrationBase;
        // ReSharper disable once InconsistentNaming
        private readonly CalibrationRunner _runner;

        /// <summary>
        /// Builds the steps and the runner. Listeners follow each step through its own
        /// StateChanged event.
        /// </summary>
        public AutolockCalibration(TSServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            Step1AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
            Step2MeasureOnFace1 = new CalibrationStepAutomatic(AutomaticAction.Measure, AutolockCalibrationMeasureF1);
            Step3ChangeFace = new CalibrationStepAutomatic(AutomaticAction.ChangeFace, p => _sensor.Wrapper.AutolockCalibrationChangeFace());
            Step4AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
            Step5MeasureOnFace2 = new CalibrationStepAutomatic(AutomaticAction.Measure, p => _sensor.Wrapper.AutolockCalibrationMeasureF2());
            Step6Results = new CalibrationStepResult(GetCalibrationResults);
            _runner = new CalibrationRunner(step => { }, Step1AimToTarget, Step2MeasureOnFace1, Step3ChangeFace,
                                            Step4AimToTarget, Step5MeasureOnFace2, Step6Results);
        }

        /// <summary>
        /// Reads the IgnoreWarning flag from the caller's parameters and starts the face-one
        /// autolock measurement with it; a missing parameter means warnings are not ignored.
        /// </summary>
        private void AutolockCalibrationMeasureF1(IEnumerable<ICalibrationParameter> parameters)
        {
            var ignore = false;
            // Only the first IgnoreWarning parameter counts; any duplicates after it are never
            // looked at.
            var parameter = parameters.FirstOrDefault(q => q.Type == CalibrationParameterType.IgnoreWarning);

            if (parameter != null)
            {
                // The cast rests on the Type property matching the interface; a parameter that
                // reports IgnoreWarning without implementing it throws InvalidCastException here.
                var ignoreParameter = (ICalibrationParameterIgnoreWarning) parameter;
                ignore = ignoreParameter.Ignore;
            }

            _sensor.Wrapper.AutolockCalibrationMeasureF1(ignore);
        }

        /// <summary>
        /// Iterator method, so the wrapper is only queried when the sequence is enumerated, not
        /// when this method is called.
        /// </summary>
        private IEnumerable<ICalibrationResult> GetCalibrationResults()
        {
            double haColl;
            double vaColl;
            _sensor.Wrapper.AutolockCalibrationGetResults(out haColl, out vaColl);
            // Always yields exactly one result holding both the horizontal and vertical
            // collimation values.
            yield return new CalibrationResultCollimationError(haColl, vaColl);
        }

        /// <summary>
        /// Lists all supported calibration parameter types
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield return CalibrationParameterType.IgnoreWarning;
        }

        /// <summary>
        /// Lists all (theoretically) supported ICalibrationRequirements. For these types there can exist an ICalibrationRequirement
        /// with a matching CalibrationRequirementType, but not every device needs to support all of them. Since this would require
        /// clients to depend on the DriverCommon assembly, the IsRequirementMet method on IDevice was introduced to check the actual
        /// results of a measurement.
        /// </summary>
        /// <returns>A list of supported calibration requirement types.</returns>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            yield return CalibrationRequirementTypeTotalstation.SlopeDistance;
            yield return CalibrationRequirementTypeTotalstation.VerticalAngle;
        }

        /// <summary>
        /// Queries the instrument for a specific ICalibrationRequirement which can be used to determine how good the user must have
        /// adopted the instrument with the targets to run this calibration.
        /// </summary>
        /// <param name="type">The type of CalibrationRequirement to get.</param>
        /// <returns>An ICalibrationRequirement for the queried CalibrationRequirementType.</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Both limit pairs are read from the instrument on every call, even though only one
            // pair is returned.
            double minSlopeDist, maxSlopeDist, minVAngle, maxVAngle;
            _sensor.Wrapper.AutolockCalibrationRequirements(out minSlopeDist, out maxSlopeDist, out minVAngle, out maxVAngle);

            if (type == CalibrationRequirementTypeTotalstation.SlopeDistance)
            {
                return new CalibrationRequirementSlopeDistance(minSlopeDist, maxSlopeDist);
            }
            if (type == CalibrationRequirementTypeTotalstation.VerticalAngle)
            {
                return new CalibrationRequirementVerticalAngle(minVAngle, maxVAngle);
            }
            // Any type not listed by ListSupportedCalibrationRequirementTypes ends up here.
            throw new NotSupportedException("Calibration requirement type is not supported");
        }

        /// <summary>
        /// Creates a new ICalibrationParameter for the specified parameter type. The parameter can be passed to RunCalibrationBlocking.
        /// </summary>
        /// <param name="type">The type of parameter to create.</param>
        /// <returns>A new ICalibrationParameter instance for the specified type.</returns>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                // A fresh parameter defaults to not ignoring warnings, the same as passing no
                // parameter to the run.
                return new CalibrationParameterIgnoreWarning(false);
            }
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        /// <summary>
        /// Runs a calibration of the device and blocks until it has finished. The progress and result can be observed with the events on the ICalibration interface.
        /// </summary>
        /// <param name="parameters">The calibration parameters to run the calibration with.</param>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Calibration.CalibrationException"></exception>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Sensor errors are raised before ActiveCalibrationType is set, so a failure here
            // leaves the active type untouched and the finally block is never entered.
            _sensor.ThrowSensorErrors();
            _calibrationBase.ActiveCalibrationType = Type;

            try
            {
                // The mode and laser checks sit inside the try so their exceptions still reach the
                // finally block that resets the active calibration type.
                if (!_sensor.Wrapper.CheckAutolockCalibrationMode())
                {
                    throw new Interfaces.TotalStation.Targets.WorkingModeException();
                }
                if (_sensor.Wrapper.CheckLaserPointerOn())
                {
                    throw new Interfaces.TotalStation.Targets.LaserPointerException();
                }

                // The steps assume the instrument starts on face one, so it is turned over first
                // when needed.
                if (!_sensor.Wrapper.IsInstrumentOnFace1())
                {
                    _sensor.Wrapper.ChangeFace();
                }

                // The parameters are copied to an array so the caller's sequence is enumerated
                // once.
                var state = _runner.RunSteps(parameters.ToArray());
                if (state == CalibrationState.Canceled)
                {
                    // A cancel is rethrown as the instrument's own cancel code so that it goes
                    // through the same catch branch as a cancel reported by the instrument.
                    throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Cancelled, "Operation has been canceled");
                }

                // Finish is called only after the steps complete without being canceled.
                _sensor.Wrapper.AutolockCalibrationFinish();
            }
            catch (CarpoException ex)
            {
                switch (ex.ErrorCode)
                {
                    // After a cancel the instrument is told to abort; the switch then breaks and
                    // the exception goes on to the mapper below.
                    case (int)CarpoErrorCodes.SurveyTools_E_Cancelled:
                        try
                        {
                            _sensor.Wrapper.AutolockCalibrationCancel();
                        }
                        catch
                        {
                            // If it is not possible to close properly ignore it and throw the original exception
                        }
                        break;
                    // The ThrowInvalidCalibrationPos cases always throw, so their break statements
                    // are never reached.
                    case (int)CarpoErrorCodes.SurveyTools_E_VAngle_Limit_Screen_1:
                        ThrowInvalidCalibrationPos(true, false, false, false, false);
                        break;
                    case (int)CarpoErrorCodes.SurveyTools_E_VAngle_Limit_Screen_2:
                        ThrowInvalidCalibrationPos(false, true, false, false, false);
                        break;
                    case (int)CarpoErrorCodes.SurveyTools_E_WrongResValue:
                        throw new CalibrationResultException(false, false, false, ex.ErrorCode);
                    case (int)CarpoErrorCodes.SurveyTools_E_Target_Too_Small:
                        ThrowInvalidCalibrationPos(false, false, true, false, false);
                        break;
                    case (int)CarpoErrorCodes.SurveyTools_E_Target_Environment_Disturbed:
                        ThrowInvalidCalibrationPos(false, false, false, true, false);
                        break;
                    case (int)CarpoErrorCodes.SurveyTools_E_FailedCalib:
                        throw new CalibrationException("Calibration failed");
                    case (int)CarpoErrorCodes.SurveyTools_E_Tilt_Error:
                        throw new CalibrationException("Tilt error during calibration");
                    case (int)CarpoErrorCodes.SurveyTools_E_Servo_Error:
                        throw new CalibrationException("Servo error during calibration");
                    case (int)CarpoErrorCodes.SurveyTools_E_InternalCalibrAccuracy_out_of_range:
                        ThrowInvalidCalibrationPos(false, false, false, false, true);
                        break;
                    case (int)CarpoErrorCodes.SurveyTools_E_NO_TARGET_PRESENT:
                        throw new Interfaces.TotalStation.Targets.NoTargetException(ex.Message);
                    case (int)CarpoErrorCodes.SurveyTools_E_TARGET_LOST:
                        throw new Interfaces.TotalStation.Targets.TargetLostException(ex.Message);
                }

                // Codes not handled above, and a cancel, are converted by the shared mapper.
                throw CarpoExceptionMapper.MapException(ex);
            }
            finally
            {
                // Runs on success and on every exception, so the base never reports this
                // calibration as still active.
                _calibrationBase.ActiveCalibrationType = CalibrationType.None;
            }
        }

        /// <summary>
        /// Completes an RunCalibration asynchronous method call
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult to dispose</param>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Gets all steps of the currently active calibration sequence
        /// </summary>
        public override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                return _runner.Steps;
            }
        }

        /// <summary>
        /// Always throws. The flags are passed through to InvalidCalibrationPositionException
        /// unchanged.
        /// </summary>
        private void ThrowInvalidCalibrationPos(bool verticalAngleOutOfRange, bool distanceOutOfRange, bool targetTooSmall, bool targetEnvironmentDisturbed, bool internalAccuracyOutOfRange)
        {
            // Zeros are reported in the observations if reading the measurement fails.
            var distance = 0.0;
            var horizontalAngle = 0.0;
            var verticalAngle = 0.0;
            // ReSharper disable once EmptyGeneralCatchClause
            try
            {
                _sensor.Wrapper.GetCalibrationMeasurement(out distance, out horizontalAngle, out verticalAngle);
            }
            catch
            {
                // Ignore exception, because this values are optional
            }

            var observationContainer = new ObservationContainer(new List<IObservation>
                                                                    {
                                                                        new DistanceObservation(distance),
                                                                        new AngleObservation(horizontalAngle, verticalAngle)
                                                                    });
            throw new InvalidCalibrationPositionException(observationContainer, verticalAngleOutOfRange, distanceOutOfRange,
                                                          targetTooSmall, targetEnvironmentDisturbed, internalAccuracyOutOfRange);
        }
    }
}
