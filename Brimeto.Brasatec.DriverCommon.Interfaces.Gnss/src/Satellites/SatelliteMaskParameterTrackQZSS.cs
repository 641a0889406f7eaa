using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Implementation of <see cref="ISatelliteMaskParameterTrackQZSS"/>.
    /// </summary>
    public class SatelliteMaskParameterTrackQZSS : ISatelliteMaskParameterTrackQZSS
    {
        #region ISatelliteMaskParameterTrackQZSS Members

        /// <summary>
        /// Gets the type of this satellite mask.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The fixed type identifies the QZSS tracking parameter, independent of TrackQZSS.
            get { return SatelliteMaskParameterType.TrackQZSS; }
        }

        /// <summary>
        /// Gets a value indicating whether tracking QZSS satellites is permitted.
        /// </summary>
        /// <value><b>True</b> if tracking QZSS satellites is permitted, <b>false</b> otherwise.</value>
        /// <remarks>If the hardware does not have any limitations, it will probably not expose this parameter.</remarks>
        public virtual bool TrackQZSS { get; set; }

        #endregion
    }
}
