namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Observations the instrument sends while idle.
  /// </summary>
  public interface IBrasatecIdleData : IBrasatecInterface
  {
  }
}
