namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Each value maps to one derived IPositioningParameter interface.
  /// </summary>
  public enum PositioningParameterType
  {
    MotionState,
    PositionRate,
    // Names the driver uses; an alias names the member above with the same value.
    Rate = PositionRate
  }
}
