namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Advanced servo focus of the instrument.
  /// </summary>
  public interface IBrasatecServoFocusAdvanced : IBrasatecInterface
  {
  }
}
