namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Roving is declared first, so it is the default zero value.
  /// </summary>
  public enum MotionState
  {
    Roving,
    Static,
    PoleTipStatic
  }
}
