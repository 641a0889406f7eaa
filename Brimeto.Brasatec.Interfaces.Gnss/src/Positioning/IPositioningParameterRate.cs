/*
 * Positioning parameter that sets a PositionRate chosen from ListSupportedPositionRates.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IPositioningParameterRate : IPositioningParameter
  {
    PositionRate Rate { get; set; }

    IEnumerable<PositionRate> ListSupportedPositionRates();
  }
}
