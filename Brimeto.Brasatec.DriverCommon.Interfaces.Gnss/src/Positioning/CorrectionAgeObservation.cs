/*
 * Wraps a correction age as a TimeSpan tagged CorrectionAge. Only the constructor assigns it, so
 * it stays fixed after creation.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using System;
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class CorrectionAgeObservation : ICorrectionAgeObservation
    {
        public CorrectionAgeObservation(TimeSpan age)
        {
            Age = age;
        }

        public TimeSpan Age { get; private set; }
        
        public ObservationType ObservationType
        {
            get { return ObservationType.CorrectionAge; }
        }
    }
}
