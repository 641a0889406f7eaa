namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Brimeto MultiTrack machine control target.
  /// </summary>
  public interface IBrimetoMultiTrackMachineControlTarget : IPrismIdTarget
  {
  }
}
