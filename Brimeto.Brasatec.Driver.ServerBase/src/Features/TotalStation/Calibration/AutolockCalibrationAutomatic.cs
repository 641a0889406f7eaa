/*
 * Runs the instrument's automatic autolock calibration as three steps: a manual aim at the target,
 * an automatic calibration done by the wrapper, and a results step that reads the horizontal and
 * vertical collimation errors. RunCalibrationBlocking checks the sensor, marks this calibration as
 * active on the shared calibration base, checks the working mode and laser pointer, turns the
 * instrument to face one, and lets CalibrationRunner execute the steps with the caller's
 * parameters. Instrument failures arrive as CarpoException and are translated into calibration,
 * target or position exceptions; an invalid position carries the last measured distance and
 * angles. The active calibration type is reset to None however the run ends. The only parameter is
 * IgnoreWarning, and the requirements are a slope distance range and a vertical angle range, both
 * read from the instrument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Calibration
{
    internal class AutolockCalibrationAutomatic : Interfaces.TotalStation.Calibration.AutolockCalibrationAutomatic
    {
        #region Members
        private readonly TSServerSensorBase _sensor;
        /// <summary>
        /// Shared with the sensor's other calibrations; its ActiveCalibrationType is set to this
        /// calibration only for the span of RunCalibrationBlocking.
        /// </summary>
        private readonly BrasatecCalibrationBase _calibrationBase;
        private readonly CalibrationRunner _runner;

        /// <summary>
        /// Builds the steps and the runner. Listeners follow each step through its own
        /// StateChanged event.
        /// </summary>
        public AutolockCalibrationAutomatic(TSServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            Step1AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
            Step2AutolockCalibration = new CalibrationStepAutomatic(AutomaticAction.Calibrate, DoAutolockCalibrationAutomatic);
            Step3Results = new CalibrationStepResult(GetCalibrationResults);
            // The runner gets an empty per-step callback, and the steps are passed to it in the
            // order aim, calibrate, results.
            _runner = new CalibrationRunner(step => { }, Step1AimToTarget, Step2AutolockCalibration, Step3Results);
        }
        #endregion Members

        #region calibration
        /// <summary>
        /// ignoreWarning stays false unless an IgnoreWarning parameter is present. With several
        /// such parameters the last one wins: [Ignore=true, Ignore=false] passes false to the
        /// wrapper, and an empty list also passes false.
        /// </summary>
        private void DoAutolockCalibrationAutomatic(IEnumerable<ICalibrationParameter> parameters)
        {
            var ignoreWarning = false;
            foreach (var parameter in parameters)
            {
                if (parameter.Type == CalibrationParameterType.IgnoreWarning)
                {
                    // The cast relies on every parameter whose Type is IgnoreWarning implementing
                    // ICalibrationParameterIgnoreWarning.
                    var parameterIgnoreWarning = (ICalibrationParameterIgnoreWarning) parameter;
                    ignoreWarning = parameterIgnoreWarning.Ignore;
                }
            }

            _sensor.Wrapper.AutolockCalibrationAutomatic(ignoreWarning);
        }

        /// <summary>
        /// Because this is an iterator, the wrapper is queried only when the sequence is
        /// enumerated, not when the method is called, and each enumeration queries it again. It
        /// yields a single CalibrationResultCollimationError, with the horizontal value first and
        /// the vertical value second.
        /// </summary>
        private IEnumerable<ICalibrationResult> GetCalibrationResults()
        {
            double haColl;
            double vaColl;

            _sensor.Wrapper.AutolockCalibrationGetResults(out haColl, out vaColl);

            yield return new CalibrationResultCollimationError(haColl, vaColl);
        }
        #endregion calibration

        #region parameters
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield return CalibrationParameterType.IgnoreWarning;
        }
        #endregion Parameters

        #region Requirements
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            yield return CalibrationRequirementTypeTotalstation.SlopeDistance;
            yield return CalibrationRequirementTypeTotalstation.VerticalAngle;
        }

        /// <summary>
        /// Every call reads all four limits from the instrument, even for an unsupported type,
        /// which then throws NotSupportedException. SlopeDistance is built from the first pair of
        /// outputs and VerticalAngle from the second.
        /// </summary>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            double minHz;
            double maxHz;
            double minVa;
            double maxVa;
            
            _sensor.Wrapper.AutolockCalibrationRequirements(out minHz, out maxHz, out minVa, out maxVa);
            
            if (type == CalibrationRequirementTypeTotalstation.SlopeDistance)
                return new CalibrationRequirementSlopeDistance(minHz, maxHz);
            if (type == CalibrationRequirementTypeTotalstation.VerticalAngle)
                return new CalibrationRequirementVerticalAngle(minVa, maxVa);

            throw new NotSupportedException("Calibration requirement type is not supported");
        }
        #endregion Requirements

        #region Common functionality
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            if (type == CalibrationParameterType.IgnoreWarning)
                return new CalibrationParameterIgnoreWarning(false);

            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            _sensor.ThrowSensorErrors();

            // Set before the try so that the finally below clears it back to None on success, on
            // cancellation and on every exception alike.
            _calibrationBase.ActiveCalibrationType = Type;
            
            try
            {
                // The mode and the laser pointer are checked before the runner starts, so no step
                // runs if either check fails.
                if (!_sensor.Wrapper.CheckAutolockCalibrationMode())
                    throw new WorkingModeException();
                if (_sensor.Wrapper.CheckLaserPointerOn())
                    throw new LaserPointerException();

                // make sure it's face one, so second step can be at least performed.
                if (!_sensor.Wrapper.IsInstrumentOnFace1())
                    _sensor.Wrapper.ChangeFace();
                
                // run calibration steps
                var result = _runner.RunSteps(parameters.ToArray());

                // report cancelled
                if (result == CalibrationState.Canceled)
                    throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Cancelled, "Operation has been canceled.");
                // finish with instrument right before exceptions are thrown to gave backwards compatibility.
                _sensor.Wrapper.AutolockCalibrationFinish();
            }
            catch (CarpoException c)
            {
                // Each code handled here either throws a specific exception directly, throws
                // through ThrowInvalidCalibrationPos, which always throws, or breaks to the
                // generic mapping below.
                switch ((CarpoErrorCodes)c.ErrorCode)
                {
                    // Reached also when the runner reports Canceled. That throw skips
                    // AutolockCalibrationFinish, so the instrument is told to cancel instead, with
                    // any failure of that call ignored, and the cancellation then surfaces through
                    // the mapper.
                    case CarpoErrorCodes.SurveyTools_E_Cancelled:
                        try
                        {
                            _sensor.Wrapper.AutolockCalibrationCancel();
                        }
                        catch
                        {
                        }
                        break;
                    // The five flags of ThrowInvalidCalibrationPos are, in order, vertical angle,
                    // distance, target too small, environment disturbed and internal accuracy;
                    // each case here sets exactly one of them.
                    case CarpoErrorCodes.CALIBRATION_INVALID_VERT_ANGLE:
                        ThrowInvalidCalibrationPos(true, false, false, false, false);
                        break;
                    case CarpoErrorCodes.CALIBRATION_INVALID_SLOPE_DIST:
                        ThrowInvalidCalibrationPos(false, true, false, false, false);
                        break;
                    // no target
                    case CarpoErrorCodes.CALIBRATION_FAILED_TGT_NOT_FOUND:
                        throw new NoTargetException(c.Message);
                    // unexpected target loss during measurement
                    case CarpoErrorCodes.CALIBRATION_FAILED_TGT_IS_LOST:
                        throw new TargetLostException(c.Message);
                    case CarpoErrorCodes.SurveyTools_E_InternalCalibrAccuracy_out_of_range:
                        ThrowInvalidCalibrationPos(false, false, false, false, true);
                        break;
                    case CarpoErrorCodes.CALIBRATION_RESULT_PRV:
                        // Thrown directly, without the observations that the invalid-position
                        // cases attach.
                        throw new CalibrationResultException(false, false, false, c.ErrorCode); 
                    case CarpoErrorCodes.CALIBRATION_INVALID_RESULT:
                        ThrowInvalidCalibrationPos(false, false, false, true, false);
                        break;
                    case CarpoErrorCodes.CALIBRATION_INVALID_COND:
                        ThrowInvalidCalibrationPos(false, false, true, false, false);
                        break;
                    case CarpoErrorCodes.CALIBRATION_FAILED:
                        throw new CalibrationException("Calibration failed");
                    case CarpoErrorCodes.CALIBRATION_TILT_ERROR:
                        throw new CalibrationException("Tilt error during calibration");
                    case CarpoErrorCodes.CALIBRATION_SERVO_ERROR:
                        throw new CalibrationException("Servo error during calibration");
                    default:
                        // all other errors
                        break;
                }

                // Reached only for the cancelled code and for codes not listed in the switch.
                throw CarpoExceptionMapper.MapException(c);
            }
            finally
            {
                _calibrationBase.ActiveCalibrationType = Interfaces.Calibration.CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // throws exception if call has failed
            AsyncHelper.EndMethod(asyncResult);
        }

        public override IEnumerable<ICalibrationStep> Steps
        {
            // The runner's steps, in the order the constructor gave them.
            get { return _runner.Steps; }
        }
        #endregion Common functionality

        #region suppport methods
        /// <summary>
        /// Always ends by throwing InvalidCalibrationPositionException, built from the instrument's
        /// last calibration measurement and the caller's flags.
        /// </summary>
        private void ThrowInvalidCalibrationPos(bool verticalAngleOutOfRange, bool distanceOutOfRange, bool targetTooSmall, bool targetEnvironmentDisturbed, bool internalAccuracyOutOfRange)
        {
            // These zeros are what the observations carry when reading the measurement fails.
            double slDist = 0;
            double hzAngle = 0;
            double vAngle = 0;
            try
            {
                _sensor.Wrapper.GetCalibrationMeasurement(out slDist, out hzAngle, out vAngle);
            }
            catch
            {
                // measurement was not performed. Provide empty obersavtions.
            }
            // The distance observation comes first, then the pair of horizontal and vertical
            // angles.
            var observations = new List<Interfaces.TotalStation.Observations.IObservation>
            {
                new DistanceObservation(slDist),
                new AngleObservation(hzAngle, vAngle)
            };
            var observationContainer = new ObservationContainer(observations);

            throw new InvalidCalibrationPositionException(observationContainer, verticalAngleOutOfRange, distanceOutOfRange, targetTooSmall, targetEnvironmentDisturbed, internalAccuracyOutOfRange);
        }
 
        #endregion suppport methods
    }
}
