/*
 * Holds a position rate as a positioning parameter tagged PositionRate, together with the list of
 * rates passed to the constructor.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.Gnss;
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class PositioningParameterRate : IPositioningParameterRate
    {
        #region Fields
        
        private PositionRate _rate;

        #endregion

        public PositioningParameterRate(params PositionRate[] rates)
        {
            // At least one rate must be passed. The first becomes the initial Rate and all of them
            // form the supported list; for example, (a, b) gives Rate a and lists a, then b.
            _rate = rates[0];
            SupportedRates = rates;
        }

        private PositionRate[] SupportedRates { get; set; }

        public PositioningParameterType Type
        {
            get { return PositioningParameterType.PositionRate; }
        }

        public virtual PositionRate Rate
        {
            get
            {
                return _rate;
            }

            set
            {
                // The setter does not compare the value with SupportedRates; any value is stored.
                _rate = value;
            }
        }

        public IEnumerable<PositionRate> ListSupportedPositionRates()
        {
            // Yields the stored rates one by one in constructor order.
            foreach (PositionRate rate in SupportedRates)
                yield return rate;
        }
    }
}
