namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Holds one shared instance per kind of observation, and the generic argument ties each kind
	/// to its observation interface. Code that looks kinds up can compare them by reference, since
	/// ObservationType&lt;T&gt; does not override Equals, so these instances must stay unique and
	/// readonly.
	/// </summary>
	public class ObservationType
	{
		/// <summary>
		/// Each field here is assigned in the static constructor below, which runs before the first
		/// use of any of them, so none is seen as null.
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

		/// <summary>
		/// The field is named RTXPositioningType, its interface is IRTXPositionTypeObservation, and
		/// its name string is "RTXPositioningType"; keep the name string in step with the field
		/// name.
		/// </summary>
		public static readonly ObservationType<IRTXPositionTypeObservation> RTXPositioningType;

		public static readonly ObservationType<IGeoidUndulationObservation> GeoidUndulation;

		public static readonly ObservationType<IMotionStateObservation> MotionState;

		public static readonly ObservationType<IHDSolutionTypeObservation> HDSolutionType;

		public static readonly ObservationType<IITRFObservation> ITRF;

		/// <summary>
		/// Each instance gets a display name that ToString returns. If a field is added, it must
		/// also be assigned here, or it stays null.
		/// </summary>
		static ObservationType()
		{
			// Each name string matches its field name, so ToString on Coordinate gives
			// "Coordinate".
			ObservationType<ICoordinateObservation> coordinateObservations = new ObservationType<ICoordinateObservation>("Coordinate");
			ObservationType.Coordinate = coordinateObservations;
			ObservationType<ISolutionTypeObservation> solutionTypeObservations = new ObservationType<ISolutionTypeObservation>("SolutionType");
			ObservationType.SolutionType = solutionTypeObservations;
			ObservationType<IRmsObservation> rmsObservations = new ObservationType<IRmsObservation>("Rms");
			ObservationType.Rms = rmsObservations;
			ObservationType<IPrecisionObservation> precisionObservations = new ObservationType<IPrecisionObservation>("Precision");
			ObservationType.Precision = precisionObservations;
			ObservationType<IGroundPrecisionObservation> groundPrecisionObservations = new ObservationType<IGroundPrecisionObservation>("GroundPrecision");
			ObservationType.GroundPrecision = groundPrecisionObservations;
			ObservationType<ISatellitesObservation> satellitesObservations = new ObservationType<ISatellitesObservation>("Satellites");
			ObservationType.Satellites = satellitesObservations;
			ObservationType<IDilutionOfPrecisionObservation> dilutionOfPrecisionObservations = new ObservationType<IDilutionOfPrecisionObservation>("DilutionOfPrecision");
			ObservationType.DilutionOfPrecision = dilutionOfPrecisionObservations;
			ObservationType<IEpochObservation> epochObservations = new ObservationType<IEpochObservation>("Epoch");
			ObservationType.Epoch = epochObservations;
			ObservationType<IGpsTimeObservation> gpsTimeObservations = new ObservationType<IGpsTimeObservation>("GpsTime");
			ObservationType.GpsTime = gpsTimeObservations;
			ObservationType<ICorrectionAgeObservation> correctionAgeObservations = new ObservationType<ICorrectionAgeObservation>("CorrectionAge");
			ObservationType.CorrectionAge = correctionAgeObservations;
			ObservationType<IRtkProgressObservation> rtkProgressObservations = new ObservationType<IRtkProgressObservation>("RtkProgress");
			ObservationType.RtkProgress = rtkProgressObservations;
			ObservationType<IRtkStatusObservation> rtkStatusObservations = new ObservationType<IRtkStatusObservation>("RtkStatus");
			ObservationType.RtkStatus = rtkStatusObservations;
			ObservationType<IReferenceSystemObservation> referenceSystemObservations = new ObservationType<IReferenceSystemObservation>("ReferenceSystem");
			ObservationType.ReferenceSystem = referenceSystemObservations;
			ObservationType<IReferenceSourceObservation> referenceSourceObservations = new ObservationType<IReferenceSourceObservation>("ReferenceSource");
			ObservationType.ReferenceSource = referenceSourceObservations;
			ObservationType<IExtendedDilutionOfPrecisionObservation> extendedDilutionOfPrecisionObservations = new ObservationType<IExtendedDilutionOfPrecisionObservation>("ExtendedDilutionOfPrecision");
			ObservationType.ExtendedDilutionOfPrecision = extendedDilutionOfPrecisionObservations;
			ObservationType<IGroundCoordinateObservation> groundCoordinateObservations = new ObservationType<IGroundCoordinateObservation>("GroundCoordinate");
			ObservationType.GroundCoordinate = groundCoordinateObservations;
			ObservationType<IIMUAlignmentStatusObservation> iMUAlignmentStatusObservations = new ObservationType<IIMUAlignmentStatusObservation>("IMUAlignmentStatus");
			ObservationType.IMUAlignmentStatus = iMUAlignmentStatusObservations;
			ObservationType<ITiltObservation> tiltObservations = new ObservationType<ITiltObservation>("Tilt");
			ObservationType.Tilt = tiltObservations;
			ObservationType<ITiltPrecisionObservation> tiltPrecisionObservations = new ObservationType<ITiltPrecisionObservation>("TiltPrecision");
			ObservationType.TiltPrecision = tiltPrecisionObservations;
			ObservationType<IMagneticDisturbanceObservation> magneticDisturbanceObservations = new ObservationType<IMagneticDisturbanceObservation>("MagneticDisturbance");
			ObservationType.MagneticDisturbance = magneticDisturbanceObservations;
			ObservationType<IVelocityObservation> velocityObservations = new ObservationType<IVelocityObservation>("Velocity");
			ObservationType.Velocity = velocityObservations;
			ObservationType<IVCVObservation> vCVObservations = new ObservationType<IVCVObservation>("VCV");
			ObservationType.VCV = vCVObservations;
			ObservationType<IRatioAtInitializationObservation> ratioAtInitializationObservations = new ObservationType<IRatioAtInitializationObservation>("RatioAtInitialization");
			ObservationType.RatioAtInitialization = ratioAtInitializationObservations;
			ObservationType<IPositionSigmaObservation> positionSigmaObservations = new ObservationType<IPositionSigmaObservation>("PositionSigma");
			ObservationType.PositionSigma = positionSigmaObservations;
			ObservationType<IRTXPositionTypeObservation> rTXPositionTypeObservations = new ObservationType<IRTXPositionTypeObservation>("RTXPositioningType");
			ObservationType.RTXPositioningType = rTXPositionTypeObservations;
			ObservationType<IGeoidUndulationObservation> geoidUndulationObservations = new ObservationType<IGeoidUndulationObservation>("GeoidUndulation");
			ObservationType.GeoidUndulation = geoidUndulationObservations;
			ObservationType<IMotionStateObservation> motionStateObservations = new ObservationType<IMotionStateObservation>("MotionState");
			ObservationType.MotionState = motionStateObservations;
			ObservationType.HDSolutionType = new ObservationType<IHDSolutionTypeObservation>("HDSolutionType");
			ObservationType.ITRF = new ObservationType<IITRFObservation>("ITRF");
		}
	}
}
