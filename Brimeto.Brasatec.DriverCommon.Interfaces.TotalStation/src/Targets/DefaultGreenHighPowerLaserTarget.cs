namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Green high power laser target.</summary>
    public class DefaultGreenHighPowerLaserTarget : DefaultTargetBase, IGreenHighPowerLaserTarget {
        /// <summary>Constructor.</summary>
        /// <param name="mode">Operating mode.</param>
        /// <param name="distance">Distance in meters.</param>
        public DefaultGreenHighPowerLaserTarget(GreenHighPowerLaserMode mode, double distance)
            : base(TargetType.GreenHighPowerLaser) {
            // Neither mode nor distance is validated; any distance value is stored as given.
            this.LaserMode = mode;
            this.Distance = distance;
        }

        #region IGreenHighPowerLaserTarget Members

        /// <summary>Sets the state of the green high power laser.</summary>
        /// <param name="state">State to be set.</param>
        public void SetState(GreenHighPowerLaserState state) {
            // Only updates the local State; nothing here talks to the instrument.
            this.State = state;
        }

        #endregion

        #region IGreenHighPowerLaserTarget Members

        /// <summary>Gets or sets the current operating mode.</summary>
        public GreenHighPowerLaserMode LaserMode { get; set; }

        /// <summary>Gets or sets the current laser distance.</summary>
        public double Distance { get; set; }

        /// <summary>Gets the current state of the green high power laser.</summary>
        public GreenHighPowerLaserState State { get; private set; }

        #endregion
    }
}
