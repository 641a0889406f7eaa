using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Implementation of <see cref="ISatelliteMaskParameterTrackL5"/>.
    /// </summary>
    public class SatelliteMaskParameterL5 : ISatelliteMaskParameterTrackL5
    {
        #region ISatelliteMaskParameter Members

        /// <summary>
        /// Gets a value indicating whether tracking satellites that transmit on the GPS L5 frequency is permitted.
        /// </summary>
        /// <value><b>True</b> if tracking satellites that transmit on the GPS L5 frequency is permitted, <b>false</b> otherwise.</value>
        public virtual bool TrackL5 { get; set; }

        /// <summary>
        /// Gets the type of this satellite mask parameter.
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            // The type is fixed and lets callers recognise the L5 tracking parameter without
            // checking its concrete class.
            get { return SatelliteMaskParameterType.TrackL5; }
        }

        #endregion
    }
}
