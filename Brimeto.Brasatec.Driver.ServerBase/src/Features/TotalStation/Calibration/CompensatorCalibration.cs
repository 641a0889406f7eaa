/*
 * Runs the instrument's compensator calibration as a single automatic step that calls the
 * wrapper's tilt calibration. Before running, it requires the no-lock autolock mode and the laser
 * pointer off. Device errors arriving as CarpoException are turned into calibration or compensator
 * exceptions. It reports no requirements and accepts no parameters. For the length of the run it
 * marks itself as the active calibration type on the shared base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Calibration
{
    class CompensatorCalibration : Brimeto.Brasatec.Interfaces.TotalStation.Calibration.CompensatorCalibration
    {
        private readonly TSServerSensorBase _sensor;
        private readonly BrasatecCalibrationBase _calibrationBase;

        private readonly CalibrationRunner _runner;

        /// <summary>
        /// Builds the steps and the runner. Listeners follow each step through its own
        /// StateChanged event.
        /// </summary>
        public CompensatorCalibration(TSServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            Step1Calibrate = new CalibrationStepAutomatic(AutomaticAction.Calibrate, CalibrateTiltStep);
            // Builds a one-step runner; Steps exposes its list.
            _runner = new CalibrationRunner(step => { }, Step1Calibrate);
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
            // ListSupportedCalibrationRequirementTypes lists nothing, so any type asked for here
            // is refused.
            throw new NotSupportedException("Calibration Requirement type is not supported");
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            _sensor.ThrowSensorErrors();
            // This is set after the sensor-error check, so an error there leaves the shared active
            // type unchanged.
            _calibrationBase.ActiveCalibrationType = Type;
            try
            {
                // Any autolock mode other than no-lock rejects the run before any step. This
                // exception and the laser-pointer one are not CarpoExceptions, so they pass the
                // catch unchanged.
                if (_sensor.Wrapper.GetAutolock() != EvreMex.TSAutolockMode.TSNoLockMode)
                {
                    throw new Brimeto.Brasatec.Interfaces.TotalStation.Targets.WorkingModeException();
                }

                if (_sensor.Wrapper.CheckLaserPointerOn())
                {
                    throw new Brimeto.Brasatec.Interfaces.TotalStation.Targets.LaserPointerException();
                }

                // Runs the single step and returns the final state.
                var state = _runner.RunSteps(parameters.ToArray());
                if (state == CalibrationState.Canceled)
                {
                    // This is thrown inside the try, so the catch receives it. The cancel code has
                    // no case of its own and goes through the default mapping.
                    throw new Brimeto.Brasatec.Driver.ServerBase.Server.CarpoException(Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_Cancelled,
                        "Operation has been canceled.");
                }
            }
            catch (Brimeto.Brasatec.Driver.ServerBase.Server.CarpoException ex)
            {
                switch (ex.ErrorCode)
                {
                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_FailedCalib:
                        throw new Brimeto.Brasatec.Interfaces.Calibration.CalibrationException("Calibration failed");

                    // One flag is set per case: servo error sets the first, excess tilt the
                    // second, and internal accuracy out of range the third.
                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_Servo_Error:
                        throw new Brimeto.Brasatec.Interfaces.TotalStation.Calibration.CompensatorCalibrationException(true, false, false);

                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_CalibrationTooMuchTilted:
                        throw new Brimeto.Brasatec.Interfaces.TotalStation.Calibration.CompensatorCalibrationException(false, true, false);

                    case (int)Brimeto.Brasatec.Driver.ServerBase.Server.CarpoErrorCodes.SurveyTools_E_InternalCalibrAccuracy_out_of_range:
                        throw new Brimeto.Brasatec.Interfaces.TotalStation.Calibration.CompensatorCalibrationException(false, false, true);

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
        /// Step delegate; the parameters are ignored.
        /// </summary>
        private void CalibrateTiltStep(IEnumerable<ICalibrationParameter> p)
        {
            _sensor.Wrapper.CalibrateTilt();
        }
    }
}
