/*
 * Runs the instrument's collimation error calibration as two steps. A manual measuring step
 * repeats while the runner reports it running, then a result step reads the horizontal and
 * vertical collimation values from the wrapper. RunCalibrationBlocking checks sensor errors and
 * the optical mode, starts the procedure on the wrapper, drives the runner, and finishes with
 * success or failure. Device errors arrive as CarpoException and are translated into calibration
 * or position exceptions. The only requirement it reports is a vertical-angle range, and it
 * accepts no parameters.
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
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Calibration
{
    class CollimationErrorCalibration : Brimeto.Brasatec.Interfaces.TotalStation.Calibration.CollimationErrorCalibration
    {
        private readonly TSServerSensorBase _sensor;
        private readonly BrasatecCalibrationBase _calibrationBase;

        /// <summary>
        /// Holds the two steps in order; the Steps property exposes this runner's list.
        /// </summary>
        private readonly CalibrationRunner _runner;

        /// <summary>
        /// Builds the steps and the runner. Listeners follow each step through its own
        /// StateChanged event.
        /// </summary>
        public CollimationErrorCalibration(TSServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            Step1MeasureLoop = new CalibrationStepManual(ManualAction.MeasureLoop, MeasureLoopStep);
            Step2Results = new CalibrationStepResult(GetCalibrationResults);
            // The runner's per-step callback is empty.
            _runner = new CalibrationRunner(step => { }, Step1MeasureLoop, Step2Results);
        }

        private void MeasureLoop()
        {
            _sensor.Wrapper.CollimationErrorCalibrationMeasure();
        }

        /// <summary>
        /// Iterator: the wrapper is queried only when the sequence is enumerated, and it yields
        /// exactly one result holding both angles.
        /// </summary>
        private IEnumerable<ICalibrationResult> GetCalibrationResults()
        {
            double haColl;
            double vaColl;
            _sensor.Wrapper.CollimationErrorCalibrationGetResults(out haColl, out vaColl);

            yield return new CalibrationResultCollimationError(haColl, vaColl);
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield break;
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            yield return CalibrationRequirementTypeTotalstation.VerticalAngle;
        }

        /// <summary>
        /// The wrapper is asked for the vertical-angle limits before the type is checked, so even
        /// an unsupported type makes a device call before NotSupportedException is thrown.
        /// </summary>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            double maxVerticalAngle;
            double minVerticalAngle;
            _sensor.Wrapper.CollimationErrorCalibrationRequirements(out minVerticalAngle, out maxVerticalAngle);

            if (type == CalibrationRequirementTypeTotalstation.VerticalAngle)
            {
                return new CalibrationRequirementVerticalAngle(minVerticalAngle, maxVerticalAngle);
            }
            throw new NotSupportedException("Calibration requirement type is not supported");
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Pending sensor errors are raised before the active type is set, so a failure here
            // leaves the shared active calibration type untouched.
            _sensor.ThrowSensorErrors();
            _calibrationBase.ActiveCalibrationType = Type;
            try
            {
                // This exception is not a CarpoException, so it skips the catch below. No finish
                // call is sent, and only the finally block resets the active type.
                if (!_sensor.Wrapper.CheckOpticalCalibrationMode())
                {
                    throw new Brimeto.Brasatec.Interfaces.TotalStation.Targets.WorkingModeException();
                }

                _sensor.Wrapper.CollimationErrorCalibrationStart();

                var state = CalibrationState.Running;
                // Step 1 reruns as long as the runner returns Running. Whatever state ends the
                // loop, step 2 runs next, and only step 2's state is checked for cancellation.
                while (state == CalibrationState.Running)
                {
                    state = _runner.RunSingleStep((CalibrationStep)Step1MeasureLoop, parameters.ToArray());
                }

                state = _runner.RunSingleStep((CalibrationStep)Step2Results, parameters.ToArray());
                if (state == CalibrationState.Canceled)
                {
                    // This is thrown inside the try, so the catch below sends the failing finish
                    // and the default branch maps the cancel code.
                    throw new Brimeto.Brasatec.Driver.ServerBase.Server.CarpoException(Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_Cancelled,
                        "Operation has been canceled");
                }

                _sensor.Wrapper.CollimationErrorCalibrationFinish(true);
            }
            catch (Brimeto.Brasatec.Driver.ServerBase.Server.CarpoException ex)
            {
                // The failing finish is best effort: any error from it is swallowed, so the
                // original device error is the one translated.
                try
                {
                    _sensor.Wrapper.CollimationErrorCalibrationFinish(false);
                }
                catch
                {
                }

                switch (ex.ErrorCode)
                {
                    // The vertical angle is outside the allowed limits, so the current measured
                    // position is reported with the vertical-angle flag set.
                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_VAngle_Limit_Screen_1:
                        ThrowInvalidCalibrationPos(true, false);
                        throw CarpoExceptionMapper.MapException(ex);

                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_InternalCalibrAccuracy_out_of_range:
                        ThrowInvalidCalibrationPos(false, true);
                        throw CarpoExceptionMapper.MapException(ex);

                    // A wrong result value becomes a result exception with only its first flag
                    // set, and the device error code is kept.
                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_WrongResValue:
                        throw new Brimeto.Brasatec.Interfaces.Calibration.CalibrationResultException(true, false, false, ex.ErrorCode);

                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_FailedCalib:
                        throw new Brimeto.Brasatec.Interfaces.Calibration.CalibrationException("Calibration failed");

                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_Tilt_Error:
                        throw new Brimeto.Brasatec.Interfaces.Calibration.CalibrationException("Tilt error during calibration");

                    default:
                        throw CarpoExceptionMapper.MapException(ex);
                }
            }
            finally
            {
                // This runs on every exit path, so the shared active type is None again after
                // success, cancel or error.
                _calibrationBase.ActiveCalibrationType = Brimeto.Brasatec.Interfaces.Calibration.CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public override IEnumerable<ICalibrationStep> Steps
        {
            get { return _runner.Steps; }
        }

        /// <summary>
        /// Always throws. It reads the current horizontal and vertical angles from the wrapper and
        /// wraps them as a single angle observation. It then raises an invalid-position exception
        /// carrying the two given flags, with the other three flags false.
        /// </summary>
        private void ThrowInvalidCalibrationPos(bool verticalAngleOutOfRange, bool internalAccuracyOutOfRange)
        {
            double hz = 0.0;
            double v = 0.0;
            _sensor.Wrapper.GetCalibrationMeasurement(out hz, out v);

            ObservationContainer observation = new ObservationContainer(new List<IObservation>{new AngleObservation(hz, v)});
            
            throw new InvalidCalibrationPositionException(observation, verticalAngleOutOfRange,
                false, false, false, internalAccuracyOutOfRange);
        }

        /// <summary>
        /// Step delegate; the step parameters are ignored.
        /// </summary>
        private void MeasureLoopStep(IEnumerable<ICalibrationParameter> p)
        {
            MeasureLoop();
        }
    }
}
