/*
 * Defines a fixed set of named observation kinds, each a static ObservationType<T> instance whose
 * type argument names the observation interface that kind stands for. The non-generic class is the
 * common base, so kinds with different T can be stored or passed together, while the generic form
 * keeps T available to code that takes ObservationType<T>. The static constructor builds every
 * instance once, before any of these fields is first read, and gives each one its field's own
 * name.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Declares no instance state or constructor, so C# gives it a default public one that each
	/// ObservationType&lt;T&gt; chains to; outside code can also create further kinds through the
	/// public ObservationType&lt;T&gt; constructor.
	/// </summary>
	public class ObservationType
	{
		/// <summary>
		/// Each field is static readonly, so it is assigned only in the static constructor and
		/// every reader sees the same instance; ObservationType&lt;T&gt; does not override Equals,
		/// so two kinds compare equal only when they are the very same object, not when their names
		/// match.
		/// </summary>
		public static readonly ObservationType<ICoordinateObservation> Coordinate;

		public static readonly ObservationType<ISolutionTypeObservation> SolutionType;

		public static readonly ObservationType<IRmsObservation> Rms;

		public static readonly ObservationType<IPrecisionObservation> Precision;

		public static readonly ObservationType<IGroundPrecisionObservation> GroundPrecision;

		public static readonly ObservationType<ISatellitesObservation> Satellites;

		public static readonly ObservationType<IDilutionOfPrecisionObservation> DilutionOfPrecision;

		public static readonly ObservationType<IEpochObservation> Epoch;

		public static readonly ObservationType<IGpsTimeObservation> GpsTime;

		public static readonly ObservationType<ICorrectionAgeObservation> CorrectionAge;

		public static readonly ObservationType<IRtkProgressObservation> RtkProgress;

		public static readonly ObservationType<IRtkStatusObservation> RtkStatus;

		public static readonly ObservationType<IReferenceSystemObservation> ReferenceSystem;

		public static readonly ObservationType<IReferenceSourceObservation> ReferenceSource;

		public static readonly ObservationType<IExtendedDilutionOfPrecisionObservation> ExtendedDilutionOfPrecision;

		public static readonly ObservationType<IGroundCoordinateObservation> GroundCoordinate;

		public static readonly ObservationType<IIMUAlignmentStatusObservation> IMUAlignmentStatus;

		public static readonly ObservationType<ITiltObservation> Tilt;

		public static readonly ObservationType<ITiltPrecisionObservation> TiltPrecision;

		public static readonly ObservationType<IMagneticDisturbanceObservation> MagneticDisturbance;

		public static readonly ObservationType<IVelocityObservation> Velocity;

		public static readonly ObservationType<IVCVObservation> VCV;

		public static readonly ObservationType<IRatioAtInitializationObservation> RatioAtInitialization;

		public static readonly ObservationType<IPositionSigmaObservation> PositionSigma;

		public static readonly ObservationType<IRTXPositionTypeObservation> RTXPositioningType;

		public static readonly ObservationType<IGeoidUndulationObservation> GeoidUndulation;

		public static readonly ObservationType<IMotionStateObservation> MotionState;

		public static readonly ObservationType<IHDSolutionTypeObservation> HDSolutionType;

		public static readonly ObservationType<IITRFObservation> ITRF;

		/// <summary>
		/// Runs once, before any static field of the class is first read; for example, reading
		/// ObservationType.Tilt first causes all 29 instances to be created, in the order listed.
		/// </summary>
		static ObservationType()
		{
			// Each name passed in equals the field's own name and is what ToString returns, so
			// ObservationType.Rms.ToString() gives "Rms".
			ObservationType.Coordinate = new ObservationType<ICoordinateObservation>("Coordinate");
			ObservationType.SolutionType = new ObservationType<ISolutionTypeObservation>("SolutionType");
			ObservationType.Rms = new ObservationType<IRmsObservation>("Rms");
			ObservationType.Precision = new ObservationType<IPrecisionObservation>("Precision");
			ObservationType.GroundPrecision = new ObservationType<IGroundPrecisionObservation>("GroundPrecision");
			ObservationType.Satellites = new ObservationType<ISatellitesObservation>("Satellites");
			ObservationType.DilutionOfPrecision = new ObservationType<IDilutionOfPrecisionObservation>("DilutionOfPrecision");
			ObservationType.Epoch = new ObservationType<IEpochObservation>("Epoch");
			ObservationType.GpsTime = new ObservationType<IGpsTimeObservation>("GpsTime");
			ObservationType.CorrectionAge = new ObservationType<ICorrectionAgeObservation>("CorrectionAge");
			ObservationType.RtkProgress = new ObservationType<IRtkProgressObservation>("RtkProgress");
			ObservationType.RtkStatus = new ObservationType<IRtkStatusObservation>("RtkStatus");
			ObservationType.ReferenceSystem = new ObservationType<IReferenceSystemObservation>("ReferenceSystem");
			ObservationType.ReferenceSource = new ObservationType<IReferenceSourceObservation>("ReferenceSource");
			ObservationType.ExtendedDilutionOfPrecision = new ObservationType<IExtendedDilutionOfPrecisionObservation>("ExtendedDilutionOfPrecision");
			ObservationType.GroundCoordinate = new ObservationType<IGroundCoordinateObservation>("GroundCoordinate");
			ObservationType.IMUAlignmentStatus = new ObservationType<IIMUAlignmentStatusObservation>("IMUAlignmentStatus");
			ObservationType.Tilt = new ObservationType<ITiltObservation>("Tilt");
			ObservationType.TiltPrecision = new ObservationType<ITiltPrecisionObservation>("TiltPrecision");
			ObservationType.MagneticDisturbance = new ObservationType<IMagneticDisturbanceObservation>("MagneticDisturbance");
			ObservationType.Velocity = new ObservationType<IVelocityObservation>("Velocity");
			ObservationType.VCV = new ObservationType<IVCVObservation>("VCV");
			ObservationType.RatioAtInitialization = new ObservationType<IRatioAtInitializationObservation>("RatioAtInitialization");
			ObservationType.PositionSigma = new ObservationType<IPositionSigmaObservation>("PositionSigma");
			// The name string follows the field name RTXPositioningType, not the interface name
			// IRTXPositionTypeObservation.
			ObservationType.RTXPositioningType = new ObservationType<IRTXPositionTypeObservation>("RTXPositioningType");
			ObservationType.GeoidUndulation = new ObservationType<IGeoidUndulationObservation>("GeoidUndulation");
			ObservationType.MotionState = new ObservationType<IMotionStateObservation>("MotionState");
			ObservationType.HDSolutionType = new ObservationType<IHDSolutionTypeObservation>("HDSolutionType");
			// Adding a kind takes a new static readonly field plus an assignment here; a field
			// left out of this constructor stays null.
			ObservationType.ITRF = new ObservationType<IITRFObservation>("ITRF");
		}
	}
}
