/*
 * Immutable observation carrying one timestamp. The value is stored exactly as given, with no
 * conversion of its DateTimeKind.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;

    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

    public class TimeObservation : ITimeObservation
    {
        public TimeObservation(DateTime timeUtc)
        {
            this.TimeUtc = timeUtc;
        }

        public DateTime TimeUtc { get; private set; }
    }
}
