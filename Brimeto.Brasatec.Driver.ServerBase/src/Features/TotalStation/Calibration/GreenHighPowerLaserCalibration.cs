/*
 * Runs the green high-power laser calibration as an eleven-step sequence. It calibrates tilt,
 * starts the procedure, runs three aim-and-measure rounds with a face change between them, and
 * ends with a result step. RunCalibrationBlocking first requires a configured direct-reflex target
 * that does not use the laser pointer, and brings the instrument to face 1. It then lets the
 * runner execute all steps and ends the device procedure with success or failure. Device errors
 * arriving as CarpoException become calibration, compensator or no-target exceptions. It yields
 * two results from one wrapper call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Calibration
{
    class GreenHighPowerLaserCalibration : Brimeto.Brasatec.Interfaces.TotalStation.Calibration.GreenHighPowerLaserCalibration
    {
        private readonly TSServerSensorBase _sensor;
        private readonly BrasatecCalibrationBase _calibrationBase;

        private readonly CalibrationRunner _runner;

        /// <summary>
        /// Builds the steps and the runner. Listeners follow each step through its own
        /// StateChanged event.
        /// </summary>
        public GreenHighPowerLaserCalibration(TSServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            Step01CalibrateTilt = new CalibrationStepAutomatic(AutomaticAction.Calibrate, TiltCalibrationStep);
            Step02Initiate = new CalibrationStepAutomatic(AutomaticAction.Initiate, StartCalibrationStep);
            Step03AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
            Step04MeasureRedLaserOnFace1 = new CalibrationStepAutomatic(AutomaticAction.Measure, FirstMeasurementStep);
            Step05ChangeToFace2 = new CalibrationStepAutomatic(AutomaticAction.ChangeFace, FirstChangeFaceStep);
            Step06AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
            Step07MeasureGreenLaserOnFace2 = new CalibrationStepAutomatic(AutomaticAction.Measure, SecondMeasurementStep);
            Step08ChangeToFace1 = new CalibrationStepAutomatic(AutomaticAction.ChangeFace, SecondChangeFaceStep);
            Step09AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
            Step10MeasureGreenLaserOnFace1 = new CalibrationStepAutomatic(AutomaticAction.Measure, ThirdMeasurementStep);
            Step11Results = new CalibrationStepResult(GetCalibrationResults);
            // The order of this list is the execution order. The three aim steps carry no
            // delegate, so the driver sends no instrument command for them. Steps 5 and 8 both
            // issue the same wrapper face change.
            _runner = new CalibrationRunner(step => { }, Step01CalibrateTilt, Step02Initiate, Step03AimToTarget,
                                            Step04MeasureRedLaserOnFace1, Step05ChangeToFace2, Step06AimToTarget,
                                            Step07MeasureGreenLaserOnFace2, Step08ChangeToFace1, Step09AimToTarget,
                                            Step10MeasureGreenLaserOnFace1, Step11Results);
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield break;
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            yield break;
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // No requirement types are listed, so every type is refused.
            throw new NotSupportedException("Calibration Requirement type is not supported");
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            _sensor.ThrowSensorErrors();
            // This is set after the sensor-error check, and the finally block below clears it
            // again.
            _calibrationBase.ActiveCalibrationType = Type;
            try
            {
                // The configured target comes from the sensor's target interface. A missing
                // target, a target that is not direct reflex, or one using the laser pointer each
                // stops the run before any step.
                ITarget target = _sensor.GetInterface<IBrasatecTargets>(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.Target).GetTarget();
                if (target == null)
                {
                    // These checks throw exceptions that are not CarpoExceptions, so they bypass
                    // the catch. GPLEndCalibration is not called, and only the finally block runs.
                    throw new NoTargetConfiguredException();
                }

                IDirectReflexTarget drTarget = target as IDirectReflexTarget;
                if (drTarget == null)
                {
                    throw new WorkingModeException();
                }

                if (drTarget.UseLaserPointer)
                {
                    throw new LaserPointerException();
                }

                // The step sequence starts from face 1, so the face is changed first whenever the
                // instrument is not on face 1.
                if (!_sensor.Wrapper.IsInstrumentOnFace1())
                {
                    _sensor.Wrapper.ChangeFace();
                }

                // Executes all eleven steps in order and returns the final state.
                var state = _runner.RunSteps(parameters.ToArray());
                if (state == CalibrationState.Canceled)
                {
                    // This is thrown inside the try, so the catch ends the device procedure with
                    // false and the default branch maps the cancel code.
                    throw new Brimeto.Brasatec.Driver.ServerBase.Server.CarpoException(Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_Cancelled,
                        "Operation has been canceled");
                }

                // Reached only when all steps ran and the run was not canceled, so the device
                // procedure is closed as successful.
                _sensor.Wrapper.GPLEndCalibration(true);
            }
            catch (Brimeto.Brasatec.Driver.ServerBase.Server.CarpoException ex)
            {
                // This is called before the error is translated, so the device procedure is closed
                // as failed for every CarpoException, including the cancel raised above.
                _sensor.Wrapper.GPLEndCalibration(false);

                switch (ex.ErrorCode)
                {
                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_FailedCalib:
                        throw new Brimeto.Brasatec.Interfaces.Calibration.CalibrationException("Calibration failed");

                    // Servo, excess tilt and internal accuracy errors reuse the compensator
                    // exception, with one flag set per case as in the compensator calibration.
                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_Servo_Error:
                        throw new Brimeto.Brasatec.Interfaces.TotalStation.Calibration.CompensatorCalibrationException(true, false, false);

                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_CalibrationTooMuchTilted:
                        throw new Brimeto.Brasatec.Interfaces.TotalStation.Calibration.CompensatorCalibrationException(false, true, false);

                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_InternalCalibrAccuracy_out_of_range:
                        throw new Brimeto.Brasatec.Interfaces.TotalStation.Calibration.CompensatorCalibrationException(false, false, true);

                    // A missing target reported by the device keeps the device's message.
                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_NO_TARGET_PRESENT:
                        throw new NoTargetException(ex.Message);
                     
                    default:
                        throw CarpoExceptionMapper.MapException(ex);
                }
            }
            finally
            {
                // This runs on every exit path, resetting the shared active type to None.
                _calibrationBase.ActiveCalibrationType = Brimeto.Brasatec.Interfaces.Calibration.CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Iterator: GPLGetResults is called only when the sequence is enumerated. The first result
        /// holds the angle collimation values and the second holds the Edm values.
        /// </summary>
        private IEnumerable<ICalibrationResult> GetCalibrationResults()
        {
            double newHaCol;
            double newVaCol;
            double newEdmHaCol;
            double newEdmVaCol;
            _sensor.Wrapper.GPLGetResults(out newHaCol, out newVaCol, out newEdmHaCol, out newEdmVaCol);

            yield return new CalibrationResultCollimationError(newHaCol, newVaCol);
            yield return new CalibrationResultGreenHighPowerLaserCollimationError(newEdmHaCol, newEdmVaCol);
        }

        public override IEnumerable<ICalibrationStep> Steps
        {
            get { return _runner.Steps; }
        }

        /// <summary>
        /// This delegate and the ones below ignore their parameters, and each makes one wrapper
        /// call.
        /// </summary>
        private void TiltCalibrationStep(IEnumerable<ICalibrationParameter> p)
        {
            _sensor.Wrapper.GPLTiltCalibration();
        }

        private void StartCalibrationStep(IEnumerable<ICalibrationParameter> p)
        {
            _sensor.Wrapper.GPLStartCalibration();
        }

        private void FirstMeasurementStep(IEnumerable<ICalibrationParameter> p)
        {
            _sensor.Wrapper.GPLFirstMeasurement();
        }

        private void FirstChangeFaceStep(IEnumerable<ICalibrationParameter> p)
        {
            _sensor.Wrapper.GPLChangeFace();
        }

        private void SecondMeasurementStep(IEnumerable<ICalibrationParameter> p)
        {
            _sensor.Wrapper.GPLSecondMeasurement();
        }

        private void SecondChangeFaceStep(IEnumerable<ICalibrationParameter> p)
        {
            _sensor.Wrapper.GPLChangeFace();
        }

        private void ThirdMeasurementStep(IEnumerable<ICalibrationParameter> p)
        {
            _sensor.Wrapper.GPLThirdMeasurement();
        }
    }
}
