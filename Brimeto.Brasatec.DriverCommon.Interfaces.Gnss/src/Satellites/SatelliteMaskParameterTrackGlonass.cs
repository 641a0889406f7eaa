using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Implementation of <see cref="ISatelliteMaskParameterTrackGlonass"/>.
    /// </summary>
    public class SatelliteMaskParameterTrackGlonass : ISatelliteMaskParameterTrackGlonass
    {
        #region ISatelliteMaskParameter Members

        /// <summary>
        /// Gets a value indicating whether tracking Glonass satellites is permitted.
        /// </summary>
        /// <value><b>True</b> if tracking Glonass satellites is permitted, <b>false</b> otherwise.</value>
        /// <remarks>If the hardware does not have any limitations, it will probably not expose this parameter.</remarks>
        public virtual bool TrackGlonass { get; set; }

        /// <summary>
        /// Gets the type of this satellite mask.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The fixed type identifies the Glonass tracking parameter; TrackGlonass defaults to
            // false until it is set.
            get { return SatelliteMaskParameterType.TrackGlonass; }
        }

        #endregion
    }
}
