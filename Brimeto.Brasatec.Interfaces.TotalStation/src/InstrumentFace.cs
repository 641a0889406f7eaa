namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Telescope position of the instrument.
  /// </summary>
  public enum InstrumentFace
  {
    Face1,
    Face2
  }
}
