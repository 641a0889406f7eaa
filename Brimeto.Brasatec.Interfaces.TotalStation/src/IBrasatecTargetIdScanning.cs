namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  /// <summary>
  ///   Target ID scanning of the instrument.
  /// </summary>
  public interface IBrasatecTargetIdScanning : IBrasatecInterface
  {
  }
}
