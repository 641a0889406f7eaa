namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Roving is declared first, so it is the default zero value.
  /// </summary>
  public enum MotionState
  {
    Roving,
    Static,
    PoleTipStatic,
    // Names the driver uses; an alias names the member above with the same value.
    Stationary = Static
  }
}
