/*
 * Positioning parameter that sets a MotionState chosen from ListSupportedMotionStates.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IPositioningParameterMotionState : IPositioningParameter
  {
    MotionState State { get; set; }

    IEnumerable<MotionState> ListSupportedMotionStates();
  }
}
