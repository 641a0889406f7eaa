using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Implementation of <see cref="ISatelliteMaskParameterTrackGalileo"/>.
    /// </summary>
    public class SatelliteMaskParameterTrackGalileo : ISatelliteMaskParameterTrackGalileo
    {
        #region ISatelliteMaskParameter Members

        /// <summary>
        /// Gets the type of this satellite mask.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The fixed type identifies the Galileo tracking parameter. The permission flag is
            // separate and defaults to false.
            get { return SatelliteMaskParameterType.TrackGalileo; }
        }

        #endregion

        #region ISatelliteMaskParameterTrackGalileo Members

        /// <summary>
        /// Gets a value indicating whether tracking Galileo satellites is permitted.
        /// </summary>
        /// <value><b>True</b> if tracking Galileo satellites is permitted, <b>false</b> otherwise.</value>
        /// <remarks>If the hardware does not have any limitations, it will probably not expose this parameter.</remarks>
        public virtual bool TrackGalileo { get; set; }

        #endregion
    }
}
