namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Track light of the instrument.
  /// </summary>
  public interface IBrasatecTrackLight : IBrasatecInterface
  {
  }
}
