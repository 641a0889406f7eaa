namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using System;
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    /// <summary>
    /// Immutable record of receiver time stored as a DateTime; the DateTimeKind is whatever the
    /// caller supplied.
    /// </summary>
    public class GpsTimeObservation : IGpsTimeObservation
    {
        public GpsTimeObservation(DateTime time)
        {
            GpsTime = time;
        }

        public ObservationType ObservationType
        {
            get { return ObservationType.GpsTime; }
        }

        public DateTime GpsTime { get; private set; }

        /// <summary>
        /// Seconds GPS time is ahead of UTC; zero unless given to the constructor.
        /// </summary>
        public int GpsUtcOffset { get; private set; }

        public GpsTimeObservation(DateTime time, int gpsUtcOffset)
            : this(time)
        {
            GpsUtcOffset = gpsUtcOffset;
        }
    }
}
