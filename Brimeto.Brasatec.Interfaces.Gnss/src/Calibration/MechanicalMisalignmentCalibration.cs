using System;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Gnss.Calibration
{
	/// <summary>
	/// CalibrationContainer for the Mechanical Misalignment calibration. 
	/// It contains the individual ICalibrationStep´s.
	/// </summary>
	/// <seealso cref="T:CalibrationContainer" />
    /// <seealso cref="T:CalibrationType" />
	/// <seealso cref="T:CalibrationState" />
	/// <seealso cref="T:ICalibrationStepAutomatic" />
    /// <seealso cref="T:ICalibrationStepManual" />
    public abstract class MechanicalMisalignmentCalibration : CalibrationContainer
    {
        /// <summary>
        /// The fields are numbered in run order; steps 1, 2, 4 and 6 run on the receiver, step 3
        /// waits for the user, and step 5 gives a result.
        /// </summary>
        private ICalibrationStepAutomatic step1Init;
        private ICalibrationStepAutomatic step2MeasurePosition1;
        /// <summary>
        /// The user must pick the tip-left or tip-right position here before step 4 can measure
        /// from it.
        /// </summary>
        private ICalibrationStepManual step3ChangePosition;
        private ICalibrationStepAutomatic step4MeasurePosition2;
        /// <summary>
        /// Typed as a result step, unlike the rest, so callers read the outcome here before the
        /// results are applied in step 6.
        /// </summary>
        private ICalibrationStepResult step5Result;
        /// <summary>
        /// Applies corrections from both measurements, so it depends on steps 2 and 4 having
        /// completed.
        /// </summary>
        private ICalibrationStepAutomatic step6ApplyResults;

        /// <inheritdoc />
        public override CalibrationType Type => CalibrationTypeGNSS.MechanicalMisalignmentCalibration;

        /// <summary>
		/// The calibration step 1 : Initiate calibration. The receiver sets the platform status to level and collects data.
		/// </summary>
        public ICalibrationStepAutomatic Step1Init
        {
            get
            {
                return this.step1Init;
            }

            // Protected setters let only the concrete container fill in the steps; callers get a
            // fixed sequence they can read but not replace.
            protected set
            {
                this.step1Init = value;
            }
        }

        /// <summary>
		/// The calibration step 2: Measurement 1 The receiver validates that the platform is level and measures the horizontal force.
		/// </summary>
        public ICalibrationStepAutomatic Step2MeasurePosition1
        {
            get
            {
                return this.step2MeasurePosition1;
            }

            protected set
            {
                this.step2MeasurePosition1 = value;
            }
        }

        /// <summary>
		/// The calibration step 3: Choose the new position (tip left  or tip right).
		/// </summary>
        public ICalibrationStepManual Step3ChangePosition
        {
            get
            {
                return this.step3ChangePosition;
            }

            protected set
            {
                this.step3ChangePosition = value;
            }
        }

        /// <summary>
		/// The calibration step 4: Measurement 2. The receiver measures the horizontal force from the second position.
		/// </summary>
        public ICalibrationStepAutomatic Step4MeasurePosition2
        {
            get
            {
                return this.step4MeasurePosition2;
            }

            protected set
            {
                this.step4MeasurePosition2 = value;
            }
        }

        /// <summary>
		/// The calibration step 5:  Calculate the results of the two measurements and check if they are immediately applicable.
		/// </summary>
        public ICalibrationStepResult Step5Result
        {
            get
            {
                return this.step5Result;
            }

            protected set
            {
                this.step5Result = value;
            }
        }

        /// <summary>
		/// The calibration step 6: Apply results. The receiver applies the correction parameter values from both measurements and shows a prompt to the user "Calibration complete".
		/// </summary>
        public ICalibrationStepAutomatic Step6ApplyResults
        {
            get
            {
                return this.step6ApplyResults;
            }

            protected set
            {
                this.step6ApplyResults = value;
            }
        }
    }
    /// <summary>
    /// CalibrationContainer for the Mechanical Misalignment calibration Reset. 
    /// It contains the individual ICalibrationStep´s.
    /// </summary>
    /// <seealso cref="T:CalibrationContainer" />
    /// <seealso cref="T:CalibrationType" />
    /// <seealso cref="T:CalibrationState" />
    /// <seealso cref="T:ICalibrationStepAutomatic" />
    /// <seealso cref="T:ICalibrationStepManual" />
    public abstract class MechanicalMisalignmentCalibrationReset : CalibrationContainer
    {
        /// <summary>
        /// The reset uses one automatic step; its result tells whether the reset succeeded.
        /// </summary>
        private ICalibrationStepAutomatic step1ResetCalibration;

        /// <inheritdoc />
        public override CalibrationType Type => CalibrationTypeGNSS.MechanicalMisalignmentCalibrationReset;

        /// <summary>
        /// The calibration step 1: Reset calibration from the receiver.
        /// The result ResetCalibrationResult indicates if the reset calibration has been successful
        /// </summary>
        public ICalibrationStepAutomatic Step1ResetCalibration
        {
            get
            {
                return this.step1ResetCalibration;
            }

            protected set
            {
                this.step1ResetCalibration = value;
            }
        }
	}
}
