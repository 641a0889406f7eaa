using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Implementation of <see cref="ISatelliteMaskParameterTrackL2C"/>.
    /// </summary>
    public class SatelliteMaskParameterL2C : ISatelliteMaskParameterTrackL2C
    {
        #region ISatelliteMaskParameter Members

        /// <summary>
        /// Gets a value indicating whether tracking satellites that transmit on the GPS L2C frequency is permitted.
        /// </summary>
        /// <value><b>True</b> if tracking satellites that transmit on the GPS L2C frequency is permitted, <b>false</b> otherwise.</value>
        public virtual bool TrackL2C { get; set; }

        /// <summary>
        /// Gets the type of this satellite mask.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The reported type is fixed and identifies this object as the L2C tracking parameter,
            // independent of the TrackL2C value.
            get { return SatelliteMaskParameterType.TrackL2C; }
        }

        #endregion
    }
}
