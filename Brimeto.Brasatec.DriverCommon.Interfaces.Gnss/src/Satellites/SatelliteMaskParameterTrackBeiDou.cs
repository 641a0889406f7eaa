using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Implementation of <see cref="ISatelliteMaskParameterTrackBeiDou"/>.
    /// </summary>
    public class SatelliteMaskParameterTrackBeiDou : ISatelliteMaskParameterTrackBeiDou
    {
        #region ISatelliteMaskParameter Members

        /// <summary>
        /// Gets the type of this satellite mask.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The fixed type identifies the BeiDou tracking parameter whatever TrackBeiDou holds.
            get { return SatelliteMaskParameterType.TrackBeiDou; }
        }

        /// <summary>
        /// Gets a value indicating whether tracking BeiDou satellites is permitted.
        /// </summary>
        /// <value><b>True</b> if tracking BeiDou satellites is permitted, <b>false</b> otherwise.</value>
        /// <remarks>If the hardware does not have any limitations, it will probably not expose this parameter.</remarks>
        public virtual bool TrackBeiDou { get; set; }

        #endregion
    }
}
