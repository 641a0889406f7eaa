using System;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Gnss.Calibration
{
	/// <summary>
	/// CalibrationContainer for the Bias calibration. 
	/// It contains the individual ICalibrationStep´s.
	/// </summary>
	/// <seealso cref="T:CalibrationContainer" />
	/// <seealso cref="T:CalibrationState" />
	/// <seealso cref="T:ICalibrationStepAutomatic" />
    /// <seealso cref="T:ICalibrationStepManual" />
    public abstract class BiasCalibration : CalibrationContainer
	{
		/// <summary>
		/// All nine steps are automatic; the field order gives the sequence of orientations the
		/// receiver is placed in.
		/// </summary>
		private ICalibrationStepAutomatic step1Init;
		private ICalibrationStepAutomatic step2GyroCalibration;
		/// <summary>
		/// Steps 3 to 8 are paired opposite orientations: face down and up, right and left, upside
		/// down and upright.
		/// </summary>
		private ICalibrationStepAutomatic step3FaceDown;
		private ICalibrationStepAutomatic step4FaceUp;
		/// <summary>
		/// The fields are spelled with a lower-case "on", but the properties are Step5OnRight and
		/// Step6OnLeft.
		/// </summary>
		private ICalibrationStepAutomatic step5onRight;
		private ICalibrationStepAutomatic step6onLeft;
		private ICalibrationStepAutomatic step7UpsideDown;
		private ICalibrationStepAutomatic step8Upright;
		/// <summary>
		/// The final step; it runs after all six orientation steps.
		/// </summary>
		private ICalibrationStepAutomatic step9Finish;

		/// <inheritdoc />
        public override CalibrationType Type => CalibrationTypeGNSS.BiasCalibration;

		/// <summary>
		/// The step 1: Biases Init.
		/// </summary>
		public ICalibrationStepAutomatic Step1Init
		{
			get
			{
				return this.step1Init;
			}

			protected set
			{
				this.step1Init = value;
			}
		}

		/// <summary>
		/// The step 2: Gyro Calibration.
		/// </summary>
		public ICalibrationStepAutomatic Step2GyroCalibration
		{
			get
			{
				return this.step2GyroCalibration;
			}

			protected set
			{
				this.step2GyroCalibration = value;
			}
		}

		/// <summary>
		/// The step 3: Face Down.
		/// </summary>
		public ICalibrationStepAutomatic Step3FaceDown
		{
			get
			{
				return this.step3FaceDown;
			}

			protected set
			{
				this.step3FaceDown = value;
			}
		}

		/// <summary>
		/// The step 4: Face UP.
		/// </summary>
		public ICalibrationStepAutomatic Step4FaceUp
		{
			get
			{
				return this.step4FaceUp;
			}

			protected set
			{
				this.step4FaceUp = value;
			}
		}

		/// <summary>
		/// The step 5: Right Side.
		/// </summary>
		public ICalibrationStepAutomatic Step5OnRight
		{
			get
			{
				return this.step5onRight;
			}

			protected set
			{
				this.step5onRight = value;
			}
		}

		/// <summary>
		/// The step 6: Left Side.
		/// </summary>
		public ICalibrationStepAutomatic Step6OnLeft
		{
			get
			{
				return this.step6onLeft;
			}

			protected set
			{
				this.step6onLeft = value;
			}
		}

		/// <summary>
		/// The step 7: Upside down.
		/// </summary>
		public ICalibrationStepAutomatic Step7UpsideDown
		{
			get
			{
				return this.step7UpsideDown;
			}

			protected set
			{
				this.step7UpsideDown = value;
			}
		}

		/// <summary>
		/// The step 8: Upright.
		/// </summary>
		public ICalibrationStepAutomatic Step8Upright
		{
			get
			{
				return this.step8Upright;
			}

			protected set
			{
				this.step8Upright = value;
			}
		}

		/// <summary>
		/// The step 9: Finish.
		/// </summary>
		public ICalibrationStepAutomatic Step9Finish
		{
			get
			{
				return this.step9Finish;
			}

			protected set
			{
				this.step9Finish = value;
			}
		}
    }
}
