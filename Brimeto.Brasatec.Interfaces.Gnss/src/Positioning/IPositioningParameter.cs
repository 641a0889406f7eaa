/*
 * Base of the positioning parameters; Type says which kind, MotionState or PositionRate.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IPositioningParameter
  {
    PositioningParameterType Type { get; }
  }
}
