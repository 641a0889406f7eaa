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

    /// <summary>
    /// Runs the 3D magnetometer calibration as a series of runner steps and only reports steps; it
    /// accepts no parameters and no requirements.
    /// </summary>
    internal class MagnetometerCalibration : Interfaces.Calibration.MagnetometerCalibration
    {
        private readonly GnssServerSensorBase _sensor;
        private readonly CalibrationRunner _runner;
        private readonly BrasatecCalibrationBase _calibrationBase;
        private readonly Operation _step1Operation;

        /// <summary>
        /// Builds the step and the runner; the step reports the receiver's progress through the
        /// operation. Listeners follow the step through its own StateChanged event.
        /// </summary>
        public MagnetometerCalibration(GnssServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            var step1 = new CalibrationStepManual(ManualAction.Rotate3D, AlignMagnetometer);
            _step1Operation = new Operation(step1.OnProgress);
            Step1Rotate3D = step1;
            _runner = new CalibrationRunner(step => { }, step1);
        }

        //
        // This function has to have exactly a the following signature due to how it is called in the CalibrationStep constructor
        // If this function needs additional parameters, it needs to read its parameters from the passed parameter list. 
        //
        private void AlignMagnetometer(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            // This calls Calibrate3DMagnetometer, whereas MagnetometerAlignment calls
            // CalibrateMagnetometer, so the two classes do different receiver operations despite
            // the shared method name.
            _sensor.Wrapper.Calibrate3DMagnetometer(_step1Operation);
        }

        public override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                return _runner.Steps;
            }
        }

        /// <summary>
        /// This returns an empty sequence, so callers find no parameter types to pass in and
        /// CreateParameter always throws.
        /// </summary>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield break;
        }

        /// <summary>
        /// This is empty, and it matches GetCalibrationRequirement, which always throws.
        /// </summary>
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
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Pending sensor errors are raised before ActiveCalibrationType is set, so a failure
            // here leaves the active type untouched.
            _sensor.ThrowSensorErrors();

            // The active type marks this calibration as running for the duration of the run, and
            // the finally block always resets it to None, even when the run throws.
            _calibrationBase.ActiveCalibrationType = Type;
            try
            {
                try
                {
                    // ToArray materialises the parameters once, so a null sequence throws here
                    // before any step runs; inside the try, the finally block still clears the
                    // active type.
                    CalibrationState state = _runner.RunSteps(parameters.ToArray());

                    // Check if the calibration has been canceled
                    if (state == CalibrationState.Canceled)
                    {
                        // A cancelled run is turned into an exception so that the blocking call
                        // never returns normally after a cancel; the catch below maps it to
                        // OperationCanceledException.
                        throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Cancelled, "Operation has been canceled");
                    }
                }
                catch (CarpoException e)
                {
                    // Only CarpoException is mapped to the BRASATEC exception types, and any other
                    // exception passes through unchanged.
                    throw CarpoExceptionMapper.MapException(e);
                }
            }
            finally
            {
                _calibrationBase.ActiveCalibrationType = CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // This completes the asynchronous run started elsewhere and rethrows any exception the
            // blocking run raised.
            AsyncHelper.EndMethod(asyncResult);
        }
    }

    /// <summary>
    /// This is the same flow as MagnetometerCalibration, but its single step runs the plain
    /// magnetometer calibration command instead of the 3D one.
    /// </summary>
    internal class MagnetometerAlignment : Interfaces.Calibration.MagnetometerAlignment
    {
        private readonly GnssServerSensorBase _sensor;
        private readonly CalibrationRunner _runner;
        private readonly BrasatecCalibrationBase _calibrationBase;
        private readonly Operation _step1Operation;

        /// <summary>
        /// Builds the step and the runner; the step reports the receiver's progress through the
        /// operation. Listeners follow the step through its own StateChanged event.
        /// </summary>
        public MagnetometerAlignment(GnssServerSensorBase sensor, BrasatecCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;
            var step1 = new CalibrationStepManual(ManualAction.Rotate, AlignMagnetometer);
            _step1Operation = new Operation(step1.OnProgress);
            Step1Rotate = step1;
            _runner = new CalibrationRunner(step => { }, step1);
        }

        //
        // This function has to have exactly a the following signature due to how it is called in the CalibrationStep constructor
        // If this function needs additional parameters, it needs to read its parameters from the passed parameter list. 
        //
        private void AlignMagnetometer(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            // This must keep the signature that CalibrationStep expects; the parameter list is
            // ignored and the operation comes from _step1Operation.
            _sensor.Wrapper.CalibrateMagnetometer(_step1Operation);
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
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            _sensor.ThrowSensorErrors();

            // The active type is set only after the sensor error check, and the finally block
            // always resets it to None.
            _calibrationBase.ActiveCalibrationType = Type;
            try
            {
                try
                {
                    CalibrationState state = _runner.RunSteps(parameters.ToArray());

                    // Check if the calibration has been canceled
                    if (state == CalibrationState.Canceled)
                    {
                        throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Cancelled, "Operation has been canceled");
                    }
                }
                catch (CarpoException e)
                {
                    // Cancellation raised above is mapped here to OperationCanceledException.
                    throw CarpoExceptionMapper.MapException(e);
                }
            }
            finally
            {
                _calibrationBase.ActiveCalibrationType = CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
