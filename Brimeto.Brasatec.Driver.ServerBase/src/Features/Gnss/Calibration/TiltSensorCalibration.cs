/*
 * Calibrates the tilt sensor's accelerometer and gyroscope in one automatic step. The constructor
 * wires up the step, an Operation that forwards the wrapper's progress to the step, and a
 * CalibrationRunner over that step. RunCalibrationBlocking runs the step and marks the calibration
 * as active on the shared BrasatecCalibrationBase for the duration, clearing the mark even on
 * failure. No calibration parameters or requirements are supported, so both lists are empty and
 * lookups throw NotSupportedException.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Server;
    using Server.Gnss;

    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
    using Brimeto.Brasatec.Interfaces.Calibration;

    using ICalibrationParameter = Brimeto.Brasatec.Interfaces.Calibration.ICalibrationParameter;
    using CalibrationRequirementType = Brimeto.Brasatec.Interfaces.Calibration.CalibrationRequirementType;
    using CalibrationParameterType = Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType;
    using Operation = Server.Gnss.Operation;

    internal class TiltSensorCalibration : Interfaces.Calibration.TiltSensorCalibration
    {
        private const int DefaultHours = 168;
        private readonly GnssServerSensorBase _sensor;
        private readonly BrasatecCalibrationBase _calibrationBase;
        private readonly Operation _step1Operation;
        private readonly CalibrationRunner _runner;

        /// <summary>
        /// Builds the step and the runner; the step reports the receiver's progress through the
        /// operation. Listeners follow the step through its own StateChanged event.
        /// </summary>
        public TiltSensorCalibration(GnssServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            var step1 = new CalibrationStepAutomatic(AutomaticAction.Calibrate, CalibrationRoutine);
            // The operation is built from step1.OnProgress, so it can only exist after the step.
            // CalibrationRoutine reads it when the runner executes the step.
            _step1Operation = new Operation(step1.OnProgress);
            Step1Calibrate = step1;
            // The runner gets a callback that does nothing and step1 as its only step.
            _runner = new CalibrationRunner(step => { }, step1);
        }

        //
        // This function has to have exactly a the following signature due to how it is called in the CalibrationStep constructor
        // If this function needs additional parameters, it needs to read its parameters from the passed parameter list. 
        //
        private void CalibrationRoutine(IEnumerable<ICalibrationParameter> parameters)
        {
            // The wrapper reports calibration progress into _step1Operation; the parameters are
            // ignored because none are supported.
            _sensor.Wrapper.CalibrateAccelerometerAndGyroscope(_step1Operation);
        }

        public override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                return _runner.Steps;
            }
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
            throw new NotSupportedException("Calibration Requirement type is not supported");
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Unlike the requirement lookup, this message names the requested type.
            throw new NotSupportedException("Calibration parameter type " + type + " is not supported.");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Sensor errors are raised before the active type is set, so a failure here never
            // leaves ActiveCalibrationType set.
            _sensor.ThrowSensorErrors();

            _calibrationBase.ActiveCalibrationType = Type;
            try
            {
                try
                {
                    // ToArray enumerates the parameters once. A null sequence throws
                    // ArgumentNullException, which is not a CarpoException and so passes through
                    // unmapped.
                    CalibrationState state = _runner.RunSteps(parameters.ToArray());

                    // Check if the calibration has been canceled
                    if (state == CalibrationState.Canceled)
                    {
                        // A canceled run is thrown as a CarpoException inside the inner try, so
                        // the mapper turns it into the cancellation exception like any wrapper
                        // error.
                        throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Cancelled, "Operation has been canceled");
                    }
                }
                catch (CarpoException e)
                {
                    throw CarpoExceptionMapper.MapException(e);
                }
            }
            finally
            {
                // This runs on success, cancellation and any exception, so the shared calibration
                // base never keeps reporting this type after the call returns.
                _calibrationBase.ActiveCalibrationType = CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
