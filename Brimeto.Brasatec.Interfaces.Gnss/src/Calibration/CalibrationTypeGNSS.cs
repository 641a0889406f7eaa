using System;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Gnss.Calibration
{
	/// <summary>
	/// "Enum" for CalibrationType. It defines which type of <see cref="T:CalibrationContainer">calibration container</see>
	/// is applicable for a specific function to initiate the calibration process.
	/// </summary>
	/// <seealso cref="T:CalibrationContainer" />
	/// <seealso cref="T:CalibrationState" />
	/// <seealso cref="T:ICalibrationStepAutomatic" />
	/// <seealso cref="T:ICalibrationStepManual" />
	public class CalibrationTypeGNSS : CalibrationType
	{
		/// <summary>
		/// Type of the <see cref="T:CalibrationContainer">calibration container</see> 
		/// applicable for a <see cref="M:GnssSightConnection.GetCalibration(CalibrationType)"/> call.
		/// </summary>
		public static readonly CalibrationType<MechanicalMisalignmentCalibration> MechanicalMisalignmentCalibration = new CalibrationType<MechanicalMisalignmentCalibration>("Mechanical Misalignment Calibration");

        /// <summary>
        /// Type of the <see cref="T:CalibrationContainer">calibration container</see>
        /// applicable for a <see cref="M:GnssSightConnection.GetCalibration(CalibrationType)"/> call.
        /// </summary>
        public static readonly CalibrationType<MechanicalMisalignmentCalibrationReset> MechanicalMisalignmentCalibrationReset = new CalibrationType<MechanicalMisalignmentCalibrationReset>("Mechanical Misalignment Calibration Reset");

		/// <summary>
		/// Type of the <see cref="T:CalibrationContainer">calibration container</see>
		/// applicable for a <see cref="M:GnssSightConnection.GetCalibration(CalibrationType)"/> call.
		/// </summary>
		public static readonly CalibrationType<BiasCalibration> BiasCalibration = new CalibrationType<BiasCalibration>("Bias Calibration");

		/// <summary>
		/// Private with only static fields, so this class is never instantiated; it only groups the
		/// GNSS calibration keys.
		/// </summary>
		private CalibrationTypeGNSS(string name) : base(name)
		{
		}

	}
}
