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
using CalibrationParameterType = Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType;
using CalibrationState = Brimeto.Brasatec.Interfaces.Calibration.CalibrationState;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Calibration
{
    /// <summary>
    /// TrunnionAxisErrorCalibration
    /// </summary>
    internal class TrunnionAxisErrorCalibration : Interfaces.TotalStation.Calibration.TrunnionAxisErrorCalibration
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
        public TrunnionAxisErrorCalibration(TSServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            Step1MeasureLoop = new CalibrationStepManual(ManualAction.MeasureLoop, p => MeasureLoop());
            Step2Results = new CalibrationStepResult(GetCalibrationResults);
            _runner = new CalibrationRunner(step => { }, Step1MeasureLoop, Step2Results);
        }

        /// <summary>
        /// Performs one measurement pass; RunCalibrationBlocking repeats this step while the runner
        /// reports Running.
        /// </summary>
        private void MeasureLoop()
        {
            _sensor.Wrapper.TrunnionAxisErrorCalibrationMeasure();
        }

        private IEnumerable<ICalibrationResult> GetCalibrationResults()
        {
            double trunnionAxisError;
            _sensor.Wrapper.TrunnionAxisErrorCalibrationGetResults(out trunnionAxisError);
            yield return new CalibrationResultTrunnionAxisError(trunnionAxisError);
        }

        /// <summary>
        /// Lists all supported calibration parameter types
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // This calibration takes no parameters, so the list is empty.
            yield break;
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
            double maxVAngle;
            // The instrument supplies only an upper limit for the vertical angle.
            _sensor.Wrapper.TrunnionAxisCalibrationRequirements(out maxVAngle);

            if (type == CalibrationRequirementTypeTotalstation.VerticalAngle)
            {
                // The lower vertical angle limit is fixed at zero.
                return new CalibrationRequirementVerticalAngle(0f, maxVAngle);
            }
            throw new NotSupportedException("Calibration requirement type is not supported");
        }

        /// <summary>
        /// Creates a new ICalibrationParameter for the specified parameter type. The parameter can be passed to RunCalibrationBlocking.
        /// </summary>
        /// <param name="type">The type of parameter to create.</param>
        /// <returns>A new ICalibrationParameter instance for the specified type.</returns>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // No parameter type is supported, so this always throws.
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        /// <summary>
        /// Runs a calibration of the device and blocks until it has finished. The progress and result can be observed with the events on the ICalibration interface.
        /// </summary>
        /// <param name="parameters">The calibration parameters to run the calibration with.</param>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Calibration.CalibrationException"></exception>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            _sensor.ThrowSensorErrors();
            _calibrationBase.ActiveCalibrationType = Type;

            try
            {
                if (!_sensor.Wrapper.CheckOpticalCalibrationMode())
                {
                    throw new Interfaces.TotalStation.Targets.WorkingModeException();
                }

                // Start is called after the mode check, so a wrong mode throws before the
                // instrument is started.
                _sensor.Wrapper.TrunnionAxisErrorCalibrationStart();

                var state = CalibrationState.Running;
                // Keeps measuring until the runner reports a state other than Running, for example
                // done or canceled.
                while (state == CalibrationState.Running)
                {
                    // The parameters are copied to a fresh array on every pass.
                    state = _runner.RunSingleStep((CalibrationStep)Step1MeasureLoop, parameters.ToArray());
                }
                // The results step runs after the loop even if the loop ended in Canceled; only
                // the state returned here decides whether to throw the cancel.
                state = _runner.RunSingleStep((CalibrationStep)Step2Results, parameters.ToArray());
                if (state == CalibrationState.Canceled)
                {
                    throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Cancelled, "Operation has been canceled");
                }

                // True is passed only on the success path; the catch passes false.
                _sensor.Wrapper.TrunnionAxisErrorCalibrationFinish(true);
            }
            catch (CarpoException ex)
            {
                // Every instrument error, cancels included, closes the calibration with false, and
                // a failure while closing is ignored so the original error is reported.
                try
                {
                    _sensor.Wrapper.TrunnionAxisErrorCalibrationFinish(false);
                }
                catch
                {
                }

                switch (ex.ErrorCode)
                {
                    case (int)CarpoErrorCodes.SurveyTools_E_VAngle_Limit_Screen_1:
                        ThrowInvalidCalibrationPos(true, false);
                        break;
                    case (int)CarpoErrorCodes.SurveyTools_E_InternalCalibrAccuracy_out_of_range:
                        ThrowInvalidCalibrationPos(false, true);
                        break;
                    case (int)CarpoErrorCodes.SurveyTools_E_WrongResValue:
                        throw new CalibrationResultException(false, true, false, ex.ErrorCode);
                    case (int)CarpoErrorCodes.SurveyTools_E_FailedCalib:
                        throw new CalibrationException("Calibration failed");
                    case (int)CarpoErrorCodes.SurveyTools_E_Tilt_Error:
                        throw new CalibrationException("Tilt error during calibration");
                }

                throw CarpoExceptionMapper.MapException(ex);
            }
            finally
            {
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
        /// Always throws. Unlike the autolock version, a failure reading the angles is not caught
        /// and replaces the position error.
        /// </summary>
        private void ThrowInvalidCalibrationPos(bool verticalAngleOutOfRange, bool internalAccuracyOutOfRange)
        {
            double horizontalAngle, verticalAngle;
            _sensor.Wrapper.GetCalibrationMeasurement(out horizontalAngle, out verticalAngle);

            var observationContainer = new ObservationContainer(new List<IObservation>
                                                                    {
                                                                        new AngleObservation(horizontalAngle, verticalAngle)
                                                                    });

            // The distance, target-size and environment flags are always false here because this
            // calibration reports only angles.
            throw new InvalidCalibrationPositionException(observationContainer, verticalAngleOutOfRange, false,
                                                          false, false, internalAccuracyOutOfRange);
        }
    }
}
