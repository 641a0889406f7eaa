namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Each value maps to one derived IPositioningParameter interface.
  /// </summary>
  public enum PositioningParameterType
  {
    MotionState,
    PositionRate
  }
}
