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
    }
}
