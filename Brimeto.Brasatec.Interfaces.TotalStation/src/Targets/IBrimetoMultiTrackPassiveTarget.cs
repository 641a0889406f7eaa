namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Brimeto MultiTrack target used passively, without ID.
  /// </summary>
  public interface IBrimetoMultiTrackPassiveTarget : IPrismAdvancedTarget
  {
  }
}
