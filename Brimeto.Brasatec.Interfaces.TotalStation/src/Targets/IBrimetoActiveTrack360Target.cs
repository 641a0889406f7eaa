namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Brimeto Active Track 360 target.
  /// </summary>
  public interface IBrimetoActiveTrack360Target : IPrismIdTarget
  {
  }
}
